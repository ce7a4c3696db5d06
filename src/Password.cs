using UnityEngine;

public class Password : MonoBehaviour {
	/// <summary>
	/// Static, so other scripts read it without needing a reference to this component.
	/// </summary>
	public static string password = "<password>";
	
	// Update is called once per frame
	void Update () {
	
	}
}

using UnityEngine;

public class Chest : MonoBehaviour {
	/// <summary>
	/// Static, so other scripts set it without needing a reference to this component.
	/// </summary>
	public static bool opened;
}

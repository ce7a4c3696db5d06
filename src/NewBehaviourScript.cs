using UnityEngine;

/// <summary>
/// Update is empty, so attaching this component changes nothing.
/// </summary>
public class NewBehaviourScript : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	
	}
}

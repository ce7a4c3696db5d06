using UnityEngine;

public class PuzzleLoader : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Loads as soon as this scene starts. "Arena" must be in the build settings.
		Application.LoadLevel("Arena");
	
	}
}

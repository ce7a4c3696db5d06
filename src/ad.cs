using UnityEngine;

public class ad : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Needs a parent or it throws every frame. Rotation and scale are not copied.
		gameObject.transform.position = gameObject.transform.parent.position;
	}
}

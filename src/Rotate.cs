using UnityEngine;

public class Rotate : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Turns 10 degrees per second about the local Y axis, whatever the frame rate.
		gameObject.transform.Rotate (0, 10 * Time.deltaTime, 0);
	}
}

/*
 * Draws a small Quit button at the top left that exits the application when it is clicked.
 */
using UnityEngine;

public class Quit : MonoBehaviour {

	void OnGUI() {
		if (GUI.Button(new Rect(10,70,50,30), "Quit"))
			Application.Quit();
	}
}

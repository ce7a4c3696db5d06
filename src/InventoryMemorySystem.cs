using System.Collections.Generic;
using UnityEngine;

public class InventoryMemorySystem : MonoBehaviour {

	/// <summary>
	/// Static, so an item script hands its item over without a reference to this component: it
	/// sets signalitem, then raises reciveitemsignal.
	/// </summary>
	public static string signalitem;
	public static bool reciveitemsignal;

	public List<string> items = new List<string>();

	// Update is called once per frame
	void Update () {
		if (reciveitemsignal) {
			items.Add(signalitem);
			reciveitemsignal = false;
		}
	}
}

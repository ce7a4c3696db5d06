/*
 * Draws a Potion button that, when clicked, hands the item to the inventory and then removes this
 * object.
 */
using UnityEngine;

public class Potion : MonoBehaviour {
	
	
	void OnGUI(){
		
		
		if (GUI.Button(new Rect(500,150,100,30), "Potion")){
			InventoryMemorySystem.signalitem = "Potion";
			InventoryMemorySystem.reciveitemsignal = true;
			Chest.opened = false;
			Destroy (gameObject);
		}
		
	}
}

/*
 * On start, spawns the player1 prefab at this object's position and rotation, but only on the
 * server peer.
 */
using UnityEngine;

public class Server : MonoBehaviour {

	public GameObject player1;

	// Use this for initialization
	void Start () {
	
		if (Network.peerType == NetworkPeerType.Server) {
			Instantiate(player1, transform.position, transform.rotation);
		}

		}
	}

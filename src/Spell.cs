/*
 * Lets the player cycle through seven spells with E and cast the selected one with Fire2, paying
 * from a shared mana pool. Exactly one spell flag is true at a time, and the spell string mirrors
 * it for the on-screen label.
 */
using UnityEngine;

public class Spell : MonoBehaviour {
	
	/// <summary>
	/// Static, so every Spell instance shares one pool that other classes can reach; each Start
	/// resets it to 500.
	/// </summary>
	public static float manause;
	
	
	private string spell = "FireBall";
	private bool spellSeek = false;
	private bool spellFire = true;
	private bool spellIce = false;
	private bool spellLightning = false;
	private bool spellLocal = false;
	private bool spellNuke = false;
	private bool spellTrack = false;
	
	public GameObject fireball;
	public GameObject iceball;
	public GameObject lightning;
	public GameObject trackball;
	public GameObject seekball;
	public GameObject localball;
	public GameObject nukeball;
	
	void OnGUI() {
		
		GUI.Box (new Rect (15, 10, Screen.width / 20 , Screen.height /20 - 10), spell);
		
	}
	
	void Update () {
		
		
		// Each press advances one step: Fire, Ice, Lightning, Tracker, Seeker, Nuke, Local, then
		// back to Fire. The else-if chain keeps it to one step per press.
		if (Input.GetKeyDown (KeyCode.E)) {
			
			if (spellLocal){
				spellLocal = false;
				spell = "FireBall";
				spellFire = true;
			}
			else if (spellFire){
				spellFire = false;
				spell = "IceBall";
				spellIce = true;
			}
			
			else if (spellIce){
				spellIce = false;
				spellLightning = true;
				spell = "LightningBall";
			}
			else if (spellLightning){
				spellLightning = false;
				spellTrack = true;
				spell = "TrackerBall";
			}
			else if (spellTrack){
				spellTrack = false;
				spellSeek = true;
				spell = "SeekerBall";
			}
			else if (spellSeek){
				spellSeek = false;
				spellNuke = true;
				spell = "NukeBall";
			}
			else if (spellNuke){
				spellNuke = false;
				spellLocal = true;
				spell = "LocalBall";
			}

		}
		
		
	
		// Each spell checks its cost before spawning and does nothing if mana is short. For
		// example, with 500 mana a NukeBall (750) is skipped, while an IceBall leaves 425.
		if (Input.GetButtonDown ("Fire2")) {
			if (spellFire){
				if(manause >= 50){
				Network.Instantiate (fireball, transform.position, transform.rotation, 0);
					manause -= 50;
				}
			}
			if (spellIce){
				if(manause >= 75){
				Network.Instantiate (iceball, transform.position, transform.rotation, 0);	
					manause -= 75;
				}
			}
			if(spellLightning){
				if(manause >= 100){
				Network.Instantiate(lightning, transform.position, transform.rotation, 0);
				manause -= 100;
				}
				}
			if(spellTrack){
				if(manause >= 150){
				Network.Instantiate(trackball, transform.position, transform.rotation, 0);
				manause -= 150;
				}
			}
			if (spellSeek){
				if(manause >= 300){
				Network.Instantiate(seekball, transform.position, transform.rotation, 0);
				manause -= 300;
				}
			}
			// LocalBall costs no mana and uses plain Instantiate, so it is created only on this
			// peer.
			if (spellLocal){
				Instantiate(localball, transform.position, transform.rotation);	
			}
			if (spellNuke){
				if(manause >= 750){
				Network.Instantiate (nukeball, transform.position, transform.rotation, 0);	
					manause = manause - 750;
				}
			}
			
		}
	}
	
	void Start () {
		manause = 500;
	}
}

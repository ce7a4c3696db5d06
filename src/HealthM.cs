using UnityEngine;

public class HealthM : MonoBehaviour {
	/// <summary>
	/// Static, so Projectile's Damage lowers it without a reference to this component. Each Start
	/// resets it to 100.
	/// </summary>
	public static int health;

	void Start () {
		health = 100;
	}
}

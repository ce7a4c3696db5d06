/*
 * On any collision, this projectile sends its damage to other networked peers if it hit a player
 * clone, spawns a networked explosion if it is a fireball, and then destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class Projectile : MonoBehaviour {

    public GameObject ground;
    public int damage;
    public bool fireball;
    public GameObject explosion;

    public void OnCollisionEnter(Collision collision) {
        //target hits ground then destroyed
        if (collision.collider.gameObject == ground) {
            Destroy(this.gameObject);
            print("Worked");
        }
        if (collision.collider.gameObject.name == "person(Clone)" || collision.collider.gameObject.name == "person2(Clone)")
        {
            // RPCMode.Others runs Damage on every peer except this one.
            networkView.RPC("Damage", RPCMode.Others, damage);
        }

        if(fireball)
        {
            Network.Instantiate(explosion, transform.position, Quaternion.identity, 1); 
        }

        Destroy(this.gameObject);
    }

    public void Update() {
        print("Script is live");
        // The ground object is looked up by name again every frame.
        ground = GameObject.Find("ground");
        print(ground);
    }

    [RPC]
    public void Damage(int damage)
    {
        HealthM.health = HealthM.health - damage;
    }
}

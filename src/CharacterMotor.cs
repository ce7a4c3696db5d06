using UnityEngine;

/// <summary>
/// Moves its object by the input that FPSInputController writes every frame, and lets it jump from
/// the height it had at Start, which is where it stands again when it lands.
/// </summary>
public class CharacterMotor : MonoBehaviour {

	public Vector3 inputMoveDirection = Vector3.zero;
	public bool inputJump = false;

	// Units per second.
	public float maxSpeed = 6;
	public float jumpSpeed = 8;
	public float gravity = 20;

	public CharacterMotorSliding sliding = new CharacterMotorSliding();

	private bool grounded = true;
	private float groundHeight;
	private float verticalSpeed;

	void Start () {
		groundHeight = transform.position.y;
	}

	// Update is called once per frame
	void Update () {
		Vector3 position = transform.position + inputMoveDirection * maxSpeed * Time.deltaTime;

		if (grounded && inputJump) {
			grounded = false;
			verticalSpeed = jumpSpeed;
		}
		if (!grounded) {
			verticalSpeed -= gravity * Time.deltaTime;
			position.y += verticalSpeed * Time.deltaTime;
			if (position.y <= groundHeight) {
				position.y = groundHeight;
				verticalSpeed = 0;
				grounded = true;
			}
		}
		transform.position = position;
	}
}

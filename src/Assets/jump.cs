/*
 * Each frame, adds the jump impulse and gravity to a vertical velocity, moves the
 * CharacterController by it, and sets the animator's "isjumping" flag on takeoff and clears it on
 * landing.
 */
using UnityEngine;


public class jump : MonoBehaviour
{

	private float jumpHeight = 1.0f;
	private float gravityValue = -9.81f;
	private Vector3 playerVelocity;
	private bool groundedPlayer;
	CharacterController controller => GetComponent<CharacterController>();
	Animator animator => GetComponent<Animator>();

	void Update()
	{
		groundedPlayer = controller.isGrounded;
		if (groundedPlayer && playerVelocity.y < 0)
		{
			// Clearing downward speed once grounded keeps gravity from piling up while standing.
			playerVelocity.y = 0f;
			animator.SetBool("isjumping", false);
		}

		if (Input.GetKey("space") && groundedPlayer)
		{
			// With height 1 and gravity -9.81, this is sqrt(29.43), about 5.42 units per second
			// upward.
			playerVelocity.y += Mathf.Sqrt(jumpHeight * -3.0f * gravityValue);
			animator.SetBool("isjumping", true);
		}
		playerVelocity.y += gravityValue * Time.deltaTime;
		controller.Move(playerVelocity * Time.deltaTime);
	}

}

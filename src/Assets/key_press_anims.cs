using UnityEngine;
public class animationboi : MonoBehaviour
{
	Animator animator;
	public bool isyaying;
	void Start(){
		animator = GetComponent<Animator>();
	}
	// Update is called once per frame
	void Update ()
	{
		bool isrunFw = Input.GetKey("w");
		if (isrunFw) {
			animator.SetBool("isrunning", true);
		}
		bool isrunLeft = Input.GetKey("a");
		if (isrunLeft) {
			animator.SetBool("isrunning", true);
		}
		// Check if "S" is currently being pressed
		bool isrunBw = Input.GetKey("s");
		if (isrunBw) {
			animator.SetBool("isrunning", true);
		}
		// Check if "D" is currently being pressed
		bool isrunRight = Input.GetKey("d");
		if (isrunRight) {
			animator.SetBool("isrunning", true);
		}
		// Check if any of the direction keys are being pressed
		if (!isrunFw && !isrunLeft && !isrunBw && !isrunRight) {
			animator.SetBool("isrunning", false);
		}
		// The emote starts only when no direction key is held. It then disables the movement
		// script on "player" until key 2 is pressed with no direction key held.
		if (Input.GetKey("1") && !isrunFw && !isrunLeft && !isrunBw && !isrunRight) {
			animator.SetBool("yay", true);
			// Find returns null when no object is named "player", so this line would throw.
			GameObject.Find ("player").GetComponent<movement> ().enabled = false;
			isyaying = true;
		}
		if (Input.GetKey("2") && !isrunFw && !isrunLeft && !isrunBw && !isrunRight) {
			animator.SetBool("yay", false);
			GameObject.Find ("player").GetComponent<movement> ().enabled = true;
			isyaying = false;
		}
	}
}

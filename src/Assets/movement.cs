/*
 * Moves the character relative to the camera: the input direction is turned by the camera's yaw,
 * the body eases toward that heading, and it moves along it at speed units per second.
 */
using UnityEngine;


public class movement : MonoBehaviour
{
	public float speed=6f;

	public float smoothtime=.1f;
	public CharacterController controller;
	public Transform cam;
	float smoothvel;

	void Update ()
	{
		float h = Input.GetAxisRaw ("Horizontal");
		float v = Input.GetAxisRaw ("Vertical");

		// Normalizing keeps diagonal input from moving faster than straight input.
		Vector3 movedir = new Vector3 (h,0f,v).normalized;

		if(movedir.magnitude>=.1f){
			// Atan2(x, z) measures from forward, so pressing right alone gives 90 degrees before
			// camera yaw is added.
			float targetAngle=Mathf.Atan2(movedir.x,movedir.z)*Mathf.Rad2Deg+cam.eulerAngles.y;
			float angle=Mathf.SmoothDampAngle(transform.eulerAngles.y,targetAngle,ref smoothvel,smoothtime);
			transform.rotation=Quaternion.Euler(0f,angle,0f);

			Vector3 worldmovedir=Quaternion.Euler(0f,targetAngle,0f)*Vector3.forward;
			controller.Move(worldmovedir.normalized*speed*Time.deltaTime);
		}
	}
}

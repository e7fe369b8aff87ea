/*
 * Moves the door toward target on Open and toward target2 on DoorDown. Each message applies three
 * or five steps of speed times the frame's delta time in one go.
 */
using UnityEngine;

public class DoorOpen : MonoBehaviour {

	public Transform target;
	public float speed;
	public Transform target2;

	void DoorDown () {

		for (int i =0; i<5; i++) {

			float step = speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, target2.position, step);

		}
		
	}

	void Open () {

		for (int i =0; i<3; i++) {

			float step = speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, target.position, step);

		}
		
	}

	void Main () {

	
	}
}

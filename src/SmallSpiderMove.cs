/*
 * Once SwitchActivated sets move, moves toward target each frame by up to twenty steps of speed
 * times the frame time.
 */
using UnityEngine;

public class SmallSpiderMove : MonoBehaviour {

	public Transform target;
	public float speed;
	public bool move;

	void Update () {
	
		for (int i = 0; i<20; i++) {

		if (move) {

			float step = speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, target.position, step);

		}
	
		}
	}

	void SwitchActivated () {

		move = true;
	
	}

	void Main () {

	
	}
}

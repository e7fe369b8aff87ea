/*
 * Destroys its own object when it receives a Destroy message.
 */
using UnityEngine;

public class OverHeadLightDestroy : MonoBehaviour {

	void Destroy () {

		Destroy (this.gameObject);

	}

	void Main () {

	
	}
}

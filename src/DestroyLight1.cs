/*
 * On a Destroy1 message, removes this object and tells Boss, overLight and Switch1 that light one
 * went out.
 */
using UnityEngine;

public class DestroyLight1 : MonoBehaviour {

	void Destroy1 () {
	
		Destroy (this.gameObject);
		GameObject.Find ("Boss").SendMessage ("LightOff1");
		GameObject.Find ("overLight").SendMessage ("LightOff1");
		GameObject.Find ("Switch1").SendMessage ("LightOn");
	}

	void Main () {

	
	}
}

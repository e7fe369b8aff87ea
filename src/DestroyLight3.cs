/*
 * On a Destroy3 message, removes this object, sends LightOff2 to Boss and overLight, and sends
 * LightOn to Switch2.
 */
using UnityEngine;

public class DestroyLight3 : MonoBehaviour {


	void Destroy3 () {
	
		Destroy (this.gameObject);
		GameObject.Find ("Boss").SendMessage ("LightOff2");
		GameObject.Find ("overLight").SendMessage ("LightOff2");
		GameObject.Find ("Switch2").SendMessage ("LightOn");
	
	}

	void Main () {

	
	}
}

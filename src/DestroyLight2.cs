/*
 * On a Destroy2 message, removes this object, sends LightOff3 to Boss and overLight, and sends
 * LightOn to Switch3.
 */
using UnityEngine;

public class DestroyLight2 : MonoBehaviour {

	void Destroy2 () {
		
		Destroy (this.gameObject);
		GameObject.Find ("Boss").SendMessage ("LightOff3");
		GameObject.Find ("overLight").SendMessage ("LightOff3");
		GameObject.Find ("Switch3").SendMessage ("LightOn");
	}
	
	void Main () {

	
	}
}

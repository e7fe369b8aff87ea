/*
 * On a Destroy4 message, removes this object, sends LightOff4 to Boss and overLight, and sends
 * LightOn to Switch4.
 */
using UnityEngine;

public class DestroyLight4 : MonoBehaviour {
	
		
	void Destroy4 () {
		
		Destroy (this.gameObject);
		GameObject.Find ("Boss").SendMessage ("LightOff4");
		GameObject.Find ("overLight").SendMessage ("LightOff4");
		GameObject.Find ("Switch4").SendMessage ("LightOn");
	}
	
	void Main () {

	
	}
}

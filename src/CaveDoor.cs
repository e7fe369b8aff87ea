using UnityEngine;

/// <summary>
/// Loads the scene named in myLevel when the player touches the trigger.
/// </summary>
public class CaveDoor : MonoBehaviour {

	public string myLevel = "Cave Boss";
	
	void OnTriggerEnter(Collider other){
		// Is colliding object the player?
		// Load the next level
		
		if (other.tag == "Player"){
			Application.LoadLevel (myLevel);
		}
	}


	void Main () {

	
	}
}

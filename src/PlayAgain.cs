/*
 * Forwards a LoadLevelFromKeyManager call to KeyManager as a CheckPointSystem message.
 */
using UnityEngine;

public class PlayAgain : MonoBehaviour {

	void LoadLevelFromKeyManager () {
	
		GameObject.Find ("KeyManager").SendMessage ("CheckPointSystem");

	}
	void Main () {

	
	}
}

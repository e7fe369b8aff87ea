/*
 * Each frame, shows the cursor while showCursor is true and otherwise hides it; Main confines the
 * cursor to the window.
 */
using UnityEngine;


[System.Serializable]
public class ShowCursor : MonoBehaviour {

	public bool showCursor = true;

	public virtual void Update () {
		if ( showCursor) {
			Cursor.visible = true;
		}
		else {
			// This runs every frame while the flag is false, so the log line repeats each frame.
			cursorOff();
		}
	}

	public virtual void cursorOff () {
		Cursor.visible = false;
		Debug.Log("cursor is false");
	}

	public virtual void Main () {
		Cursor.lockState = CursorLockMode.Confined;
	}
}

/*
 * Shows a torch-flicker message while Instructions is true. TorchFlickerBoolean, run as a
 * coroutine, raises the flag for five seconds and then clears it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TorchFlickerInstructions : MonoBehaviour {
	
	public bool Instructions;

	public virtual void OnGUI () {

		if ( Instructions ) {
				// The label's top-left corner sits at the screen centre, so the text extends right
				// and down from there.
				GUI.Label(new Rect((Screen.width/2),(Screen.height/2),250,500), "The Cold has Caused Your Torch to start flickering");
		}
			

}

	public virtual IEnumerator TorchFlickerBoolean () {
		Instructions = true;
		yield return new WaitForSeconds(5);
		Instructions = false;
	}

	public virtual void Main () {
	}
}

/*
 * Shows two jungle messages in sequence while their flags are set. RunInstructions drives the
 * timing, and OnGUI draws whichever flag is raised, giving Instruction1 priority if both are true.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class jungleInstructions : MonoBehaviour {

	public bool Instruction1;
	public bool Instruction2;

	public virtual void OnGUI () {

		if ( Instruction1 ) {
				GUI.Label(new Rect((Screen.width/2),(Screen.height/2),250,500), "You use your strength to boost your health");
		}

		else {
			if ( Instruction2 ) {
				GUI.Label(new Rect((Screen.width/2),(Screen.height/2),250,500), "The Rain will cause your torch to go out. Find the torch lighters to scare the snake, then chase him into a lavapit that has smoke above it.");
			}
		}
	}

	/// <summary>
	/// Timeline: Instruction1 shows from 0 to 5 seconds, nothing shows from 5 to 7 seconds, and
	/// Instruction2 shows from 7 to 17 seconds.
	/// </summary>
	public virtual IEnumerator RunInstructions () {
		Instruction1 = true;
		yield return new WaitForSeconds(5);
		Instruction1 = false;
		yield return new WaitForSeconds(2);
		Instruction2 = true;
		yield return new WaitForSeconds(10);
		Instruction2 = false;
	}

	public virtual void Main () {
	}
}

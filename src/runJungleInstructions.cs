/*
 * On start, sends RunInstructions to the object named Junglefps; Main does nothing.
 */
using UnityEngine;

[System.Serializable]
public class runJungleInstructions : MonoBehaviour {

	public virtual void Start () {
		GameObject.Find("Junglefps").SendMessage("RunInstructions");
	}
	public virtual void Main () {
	}
}

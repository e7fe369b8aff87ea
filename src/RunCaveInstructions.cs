/*
 * On start, sends RunInstructions to the object named FPSController; Main does nothing.
 */
using UnityEngine;

[System.Serializable]
public class RunCaveInstructions : MonoBehaviour {
	
	public virtual void Start () {
	GameObject.Find("FPSController").SendMessage("RunInstructions");
	
	}
	
	public virtual void Main () {
	}
}

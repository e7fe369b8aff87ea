/*
 * On start, sends RunInstructions to the HealthBooster object; Update and Main do nothing.
 */
using UnityEngine;

[System.Serializable]
public class RunBoostHealth : MonoBehaviour {

	public virtual void Start () {
	GameObject.Find("HealthBooster").SendMessage("RunInstructions");
	}
	
	public virtual void Update () {
	}
	
	public virtual void Main () {
	}
}

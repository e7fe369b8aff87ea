/*
 * On start, sends TorchFlickerBoolean to the FPSController object; Main does nothing.
 */
using UnityEngine;

[System.Serializable]
public class TorchFlicker : MonoBehaviour {
	
	public virtual void Start () {
	GameObject.Find("FPSController").SendMessage("TorchFlickerBoolean");
	}
	
	public virtual void Main () {
	}
}

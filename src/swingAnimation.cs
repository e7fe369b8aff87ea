/*
 * Plays the swordSwing clip on this object's Animation component on the frame Fire1 is pressed.
 */
using UnityEngine;

[System.Serializable]
public class swingAnimation : MonoBehaviour {
	
	public virtual void Update () {
		if(Input.GetButtonDown("Fire1"))
		{
			GetComponent<Animation>().Play("swordSwing");
		}
	}
	
	public virtual void Main () {
	}
}

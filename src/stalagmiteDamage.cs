/*
 * When a collider tagged Player enters this trigger, sends stalagmiteHitPlayer to the
 * FPSController object.
 */
using UnityEngine;

[System.Serializable]
public class stalagmiteDamage : MonoBehaviour {
	 
	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.tag == "Player") {

			GameObject.Find("FPSController").SendMessage("stalagmiteHitPlayer");
		}
	}
	
	public virtual void Main () {
	}
}

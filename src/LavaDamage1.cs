/*
 * When an Enemy-tagged collider enters, sends Damage to snake and RunNextNum to Lava1, ending that
 * pit's active phase early.
 */
using System;
using UnityEngine;

[Serializable]
public class LavaDamage1 : MonoBehaviour
{
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Enemy")
		{
			Debug.Log("Brakeing Colliosn");
			GameObject.Find("snake").SendMessage("Damage");
			GameObject.Find("Lava1").SendMessage("RunNextNum");
		}
	}
}

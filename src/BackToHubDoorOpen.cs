/*
 * Once openTheDoorToTheHub sets KeyOn, a Player-tagged collider staying in the trigger plays
 * IceDoorOpen on this object's Animation.
 */
using System;
using UnityEngine;

[Serializable]
public class BackToHubDoorOpen : MonoBehaviour
{
	public bool KeyOn;

	public void openTheDoorToTheHub()
	{
		this.KeyOn = true;
	}

	public void OnTriggerStay(Collider other)
	{
		if (other.tag == "Player" && this.KeyOn)
		{
			base.GetComponent<Animation>().Play("IceDoorOpen");
		}
	}
}

using System;
using UnityEngine;

/// <summary>
/// On the four hub doors (caveDoor, IceDoor, forestDoor, Exit Door): KeyManager sends UnlockN when
/// the key count is the door's number and LockN otherwise; an unlocked door opens while the player
/// stands at it.
/// </summary>
[Serializable]
public class HubDoorUnlock : MonoBehaviour
{
	public bool KeyOn;

	public string doorAnimation;

	public void Unlock1()
	{
		this.KeyOn = true;
	}

	public void Unlock2()
	{
		this.KeyOn = true;
	}

	public void Unlock3()
	{
		this.KeyOn = true;
	}

	public void Unlock4()
	{
		this.KeyOn = true;
	}

	public void Lock1()
	{
		this.KeyOn = false;
	}

	public void Lock2()
	{
		this.KeyOn = false;
	}

	public void Lock3()
	{
		this.KeyOn = false;
	}

	public void Lock4()
	{
		this.KeyOn = false;
	}

	public void OnTriggerStay(Collider other)
	{
		if (other.tag == "Player" && this.KeyOn)
		{
			base.GetComponent<Animation>().Play(this.doorAnimation);
		}
	}
}

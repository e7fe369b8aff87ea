/*
 * Loads the scene named by myLevel, which the constructor sets to "Hub Normal", when a
 * Player-tagged collider enters the trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class BackToHub : MonoBehaviour
{
	public string myLevel;

	public BackToHub()
	{
		this.myLevel = "Hub Normal";
	}

	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			Application.LoadLevel(this.myLevel);
		}
	}
}

/*
 * Spawns a copy of lightOn at this object's position and rotation each time activate is called.
 */
using System;
using UnityEngine;

[Serializable]
public class lightenstantiate : MonoBehaviour
{
	public GameObject lightOn;

	public void activate()
	{
		UnityEngine.Object.Instantiate(this.lightOn, base.transform.position, base.transform.rotation);
	}
}

/*
 * On a spawn message, logs it and calls spiter, which instantiates spiterPrefab at this object's
 * position and rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class BK_spiderspawner : MonoBehaviour
{
	public GameObject spiterPrefab;

	public void spawn()
	{
		Debug.Log("recived message");
		this.spiter();
	}

	public void spiter()
	{
		Debug.Log("spawn spiter");
		UnityEngine.Object.Instantiate(this.spiterPrefab, base.transform.position, base.transform.rotation);
	}
}

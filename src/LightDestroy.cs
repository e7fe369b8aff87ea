/*
 * Destroys its own GameObject when sent the Destroy message, as the lava and torch scripts do.
 */
using System;
using UnityEngine;

[Serializable]
public class LightDestroy : MonoBehaviour
{
	public void Destroy()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}

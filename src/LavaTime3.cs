/*
 * Runs one lava pit's active phase: the activate coroutine sets LavaOn, spawns lightOn, turns the
 * flames on and waits 60 s, then RunNextNum turns the flames off, destroys Lavalight3(Clone) and
 * has Junglefps move on.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class LavaTime3 : MonoBehaviour
{
	public GameObject lightOn;

	public bool LavaOn;

	public IEnumerator activate()
	{
		this.LavaOn = true;
		UnityEngine.Object.Instantiate(this.lightOn, base.transform.position, base.transform.rotation);
		GameObject.Find("FLAMESPLACEHOLDER").SendMessage("flameOn");
		yield return new WaitForSeconds(60f);
		// An earlier RunNextNum, such as one sent to Lava3 by LavaDamage3, clears LavaOn, so the
		// timeout does not advance the cycle twice.
		if (this.LavaOn)
		{
			this.RunNextNum();
			this.LavaOn = false;
		}
	}

	public void RunNextNum()
	{
		this.LavaOn = false;
		GameObject.Find("FLAMESPLACEHOLDER").SendMessage("flameOff");
		GameObject.Find("Lavalight3(Clone)").SendMessage("Destroy");
		GameObject.Find("Junglefps").SendMessage("nextNumber");
	}
}

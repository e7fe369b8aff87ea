/*
 * Runs one lava pit's active phase: the activate coroutine sets LavaOn, spawns lightOn, turns the
 * flames on and waits 60 s, then RunNextNum turns the flames off, destroys Lavalight1(Clone) and
 * has Junglefps move on to the next pit.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class LavaTime1 : MonoBehaviour
{
	public GameObject lightOn;

	public bool LavaOn;

	public IEnumerator activate()
	{
		this.LavaOn = true;
		UnityEngine.Object.Instantiate(this.lightOn, base.transform.position, base.transform.rotation);
		Debug.Log("before flame");
		GameObject.Find("FLAMESPLACEHOLDER").SendMessage("flameOn");
		yield return new WaitForSeconds(60f);
		// An earlier RunNextNum, such as one sent to Lava1 by LavaDamage1, clears LavaOn, so this
		// check keeps the timeout from advancing the cycle a second time.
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
		GameObject.Find("Lavalight1(Clone)").SendMessage("Destroy");
		GameObject.Find("Junglefps").SendMessage("nextNumber");
	}
}

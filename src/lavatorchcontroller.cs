/*
 * Chooses which of three lava pits is live: Start picks 1 to 3 at random and activates that torch
 * lighter, and each nextNumber activates the next one in the cycle 1, 2, 3, 1.
 */
using System;
using UnityEngine;

[Serializable]
public class lavatorchcontroller : MonoBehaviour
{
	public int NumberOfpit;

	public void Start()
	{
		// Integer Random.Range excludes 4, giving 1, 2 or 3. Any other stored value makes
		// nextNumber do nothing.
		this.NumberOfpit = UnityEngine.Random.Range(1, 4);
		Debug.Log(this.NumberOfpit);
		if (this.NumberOfpit == 1)
		{
			GameObject.Find("TorchLighter1").SendMessage("activate");
		}
		if (this.NumberOfpit == 2)
		{
			GameObject.Find("TorchLighter2").SendMessage("activate");
		}
		if (this.NumberOfpit == 3)
		{
			GameObject.Find("TorchLighter3").SendMessage("activate");
		}
	}

	public void nextNumber()
	{
		// The else-if chain makes each call advance one step. With separate ifs, a 1 would become
		// 2 and then 3 in the same call.
		if (this.NumberOfpit == 1)
		{
			GameObject.Find("TorchLighter2").SendMessage("activate");
			this.NumberOfpit = 2;
		}
		else if (this.NumberOfpit == 2)
		{
			GameObject.Find("TorchLighter3").SendMessage("activate");
			this.NumberOfpit = 3;
		}
		else if (this.NumberOfpit == 3)
		{
			GameObject.Find("TorchLighter1").SendMessage("activate");
			this.NumberOfpit = 1;
		}
	}
}

using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BoostHealth : MonoBehaviour
{
	public bool Instruction1;

	public bool Instruction2;

	public void OnGUI()
	{
		if (this.Instruction1)
		{
			GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 250, 500), "You use your strength to boost your health");
		}
	}

	/// <summary>
	/// Boosts the player's health once and shows message one for 3 s, waits 2 s, then raises
	/// Instruction2 for 10 s; Instruction2 is not drawn here.
	/// </summary>
	public IEnumerator RunInstructions()
	{
		GameObject.Find("FPSController").SendMessage("HealthBooster2");
		this.Instruction1 = true;
		yield return new WaitForSeconds(3f);
		this.Instruction1 = false;
		yield return new WaitForSeconds(2f);
		this.Instruction2 = true;
		yield return new WaitForSeconds(10f);
		this.Instruction2 = false;
	}
}

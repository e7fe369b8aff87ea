/*
 * A one-shot trigger switch: entering shows an "e" prompt, and pressing E inside while switchOn is
 * set may spawn at spawn3, sends Switch2 to the light, spider and boss objects, places thePrefab
 * here, disarms the switch and sends Timer to SwitchLight1(Clone). LightOn re-arms it.
 */
using System;
using UnityEngine;

[Serializable]
public class BK_SwitchActivate2 : MonoBehaviour
{
	public bool switchOn;

	public int spiderSpawner;

	public GUISkin guiSkin;

	public GameObject thePrefab;

	public bool switchText;

	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			this.switchText = true;
		}
	}

	public void OnGUI()
	{
		if (this.switchText)
		{
			GUI.skin = this.guiSkin;
			GUI.color = Color.white;
			GUI.Label(new Rect(1000, 800, 150, 500), "click e to activate");
		}
	}

	public void OnTriggerStay(Collider other)
	{
		if (other.tag == "Player" && Input.GetKeyDown("e") && this.switchOn)
		{
			// Integer Random.Range excludes 3, so the result is 1 or 2 and spawn3 fires on about
			// half the presses.
			this.spiderSpawner = UnityEngine.Random.Range(1, 3);
			if (this.spiderSpawner == 1)
			{
				GameObject.Find("spawn3").SendMessage("spawn");
			}
			GameObject.Find("Directional Light").SendMessage("Switch2");
			GameObject.Find("Spider").SendMessage("Switch2");
			GameObject.Find("BossSpiter(Clone)").SendMessage("Switch2");
			UnityEngine.Object.Instantiate(this.thePrefab, base.transform.position, base.transform.rotation);
			// Disarmed here, so further presses do nothing until LightOn sets it again.
			this.switchOn = false;
			GameObject.Find("SwitchLight1(Clone)").SendMessage("Timer");
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			this.switchText = false;
		}
	}

	public void LightOn()
	{
		this.switchOn = true;
	}

	public void Main()
	{
		this.switchText = false;
		this.switchOn = true;
	}
}

/*
 * A one-shot trigger switch: entering shows an "e" prompt, and pressing E inside while switchOn is
 * set may spawn at spawn4, places thePrefab here, then sends Switch4 to the light, spider and boss
 * objects, disarms the switch and sends Timer to switchLight3(Clone). LightOn re-arms it.
 */
using System;
using UnityEngine;

[Serializable]
public class BK_SwitchActivate4 : MonoBehaviour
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
			// Integer Random.Range excludes 3, so the result is 1 or 2 and spawn4 fires on about
			// half the presses.
			this.spiderSpawner = UnityEngine.Random.Range(1, 3);
			if (this.spiderSpawner == 1)
			{
				GameObject.Find("spawn4").SendMessage("spawn");
			}
			UnityEngine.Object.Instantiate(this.thePrefab, base.transform.position, base.transform.rotation);
			GameObject.Find("Directional Light").SendMessage("Switch4");
			GameObject.Find("Spider").SendMessage("Switch4");
			GameObject.Find("BossSpiter(Clone)").SendMessage("Switch4");
			// Disarmed here, so further presses do nothing until LightOn sets it again.
			this.switchOn = false;
			GameObject.Find("switchLight3(Clone)").SendMessage("Timer");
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

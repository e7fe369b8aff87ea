/*
 * Torch station for pit 2: activate marks the torch lit and spawns lightOn, entering shows an "e"
 * prompt, and pressing E in the trigger while lit destroys Lighter2(Clone), sends activate to
 * Lava2 and clears the lit flag.
 */
using System;
using UnityEngine;

[Serializable]
public class LightONOFF2 : MonoBehaviour
{
	public GameObject lightOn;

	public bool switchText;

	public GUISkin guiSkin;

	public bool torchIsLit;

	public void activate()
	{
		this.torchIsLit = true;
		UnityEngine.Object.Instantiate(this.lightOn, base.transform.position, base.transform.rotation);
	}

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
		// Any collider in the trigger qualifies here, not only the player, and torchIsLit limits
		// this to one press per activate.
		if (Input.GetKeyDown("e") && this.torchIsLit)
		{
			GameObject.Find("Lighter2(Clone)").SendMessage("Destroy");
			GameObject.Find("Lava2").SendMessage("activate");
			this.torchIsLit = false;
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			this.switchText = false;
		}
	}
}

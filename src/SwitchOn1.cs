/*
 * Acts as switch one. While a Player-tagged collider is inside, the prompt shows, and an e press
 * that ClickOnce allows spawns thePrefab, sends Switch1 to overLight and Boss, and sends Open to
 * SpiderDoor1. ClickOnce then blocks further presses until ClickOff or LightOn arms it again.
 */
using UnityEngine;

public class SwitchOn1 : MonoBehaviour {

	public GameObject thePrefab;

	public bool InTrigger;

	public bool ClickOnce = true;

	public bool switchText;

	public GUISkin guiSkin;

	public int clicks=0;

	void OnTriggerEnter (Collider other)
	{
		if(other.tag=="Player"){
		
			InTrigger=true;
			switchText=true;

				}
		
	}
	
	void OnTriggerStay (Collider other)
	{
		if (other.tag=="Player" && Input.GetKeyDown("e") && ClickOnce) {

			clicks++;

			Instantiate (thePrefab, this.transform.position, this.transform.rotation);

			GameObject.Find ("overLight").SendMessage ("Switch1");
			GameObject.Find ("SpiderDoor1").SendMessage ("Open");
			GameObject.Find ("Boss").SendMessage ("Switch1");

			ClickOnce = false;

			// For example, the second accepted press, made after a re-arm, gives clicks 2 and
			// wakes only WorkingSpider1.2. Presses past four wake no spider.
			if (clicks == 1) 
			{

				GameObject.Find ("WorkingSpider1").SendMessage ("SwitchActivated");

			}

			if (clicks == 2) 
			{

				GameObject.Find ("WorkingSpider1.2").SendMessage ("SwitchActivated");

			}

			if (clicks == 3) 
			{
				
				GameObject.Find ("WorkingSpider1.3").SendMessage ("SwitchActivated");

			}

			if (clicks == 4) 
			{

				GameObject.Find ("WorkingSpider1.4").SendMessage ("SwitchActivated");

			}


		}
	}
					
	void OnTriggerExit (Collider other)
	{
		if(other.tag=="Player")			
		{
			InTrigger=false;
			switchText=false;
		}	
	}

	void ClickOff(){

		ClickOnce=true;

	}

	void OnGUI() {
		
		if (switchText) {
			
			GUI.skin = guiSkin;
			
			GUI.color = Color.white; 
			GUI.Label(new Rect(1000,800,150,500),"click e to activate");
			
		}
	}
	void LightOn(){

		ClickOnce = true;

	}

	void Main () {

		switchText = false;

	}
}

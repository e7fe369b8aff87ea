/*
 * Acts as switch four. While a Player-tagged collider is inside, the prompt shows, and an e press
 * that ClickOnce allows spawns thePrefab, sends Switch4 to overLight and Boss, and sends Open to
 * SpiderDoor4. ClickOnce then blocks further presses until ClickOff or LightOn arms it again.
 */
using UnityEngine;

public class SwitchOn4 : MonoBehaviour {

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

			ClickOnce = false;

			GameObject.Find ("overLight").SendMessage ("Switch4");
			GameObject.Find ("Boss").SendMessage ("Switch4");
			GameObject.Find ("SpiderDoor4").SendMessage ("Open");

			// clicks counts accepted presses. Presses one to four each wake a different
			// WorkingSpider4 object, and from the fifth on only the shared messages go out.
			if (clicks == 1) 
			{
				
				GameObject.Find ("WorkingSpider4").SendMessage ("SwitchActivated");
				
			}
			
			if (clicks == 2) 
			{
				
				GameObject.Find ("WorkingSpider4.2").SendMessage ("SwitchActivated");
				
			}
			
			if (clicks == 3) 
			{
				
				GameObject.Find ("WorkingSpider4.3").SendMessage ("SwitchActivated");
				
			}
			
			if (clicks == 4) 
			{
				
				GameObject.Find ("WorkingSpider4.4").SendMessage ("SwitchActivated");
				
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

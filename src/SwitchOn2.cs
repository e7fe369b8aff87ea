/*
 * Acts as switch two. While a Player-tagged collider is inside, the prompt shows, and an e press
 * that ClickOnce allows spawns thePrefab, sends Switch2 to overLight and Boss, and sends Open to
 * SpiderDoor2. ClickOnce then blocks further presses until ClickOff or LightOn arms it again.
 */
using UnityEngine;

public class SwitchOn2 : MonoBehaviour {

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
			
			GameObject.Find ("overLight").SendMessage ("Switch2");
			GameObject.Find ("Boss").SendMessage ("Switch2");
			GameObject.Find ("SpiderDoor2").SendMessage ("Open");

			ClickOnce = false;

			// clicks counts accepted presses. Presses one to four each wake a different
			// WorkingSpider2 object, and from the fifth on only the shared messages go out.
			if (clicks == 1) 
			{
				
				GameObject.Find ("WorkingSpider2").SendMessage ("SwitchActivated");
				
			}
			
			if (clicks == 2) 
			{
				
				GameObject.Find ("WorkingSpider2.2").SendMessage ("SwitchActivated");
				
			}
			
			if (clicks == 3) 
			{
				
				GameObject.Find ("WorkingSpider2.3").SendMessage ("SwitchActivated");
				
			}
			
			if (clicks == 4) 
			{
				
				GameObject.Find ("WorkingSpider2.4").SendMessage ("SwitchActivated");
				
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

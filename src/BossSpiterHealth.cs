/*
 * Lets the player wear down a boss's health, and resets the arena lights each time the boss loses
 * a quarter of it. A Player-tagged collider entering or leaving the trigger toggles ableToAttack.
 * Each Fire1 press while inside lowers BossHealth by one after a two-second delay. Update watches
 * three health bands, each run once through its own flag, and the object destroys itself at zero
 * only if FourthTime is set. OnGUI prints the current value on every GUI pass.
 */
using UnityEngine;
using System.Collections;

public class BossSpiterHealth : MonoBehaviour {

	public int BossHealth = 100;

	public bool ableToAttack;

	public GUISkin guiSkin;


	public bool FirstTime;
	public bool SecondTime;
	public bool ThirdTime;
	public bool FourthTime;

	void OnTriggerEnter (Collider other)
	{
		if(other.tag=="Player"){

			ableToAttack=true;
					
		}

	}

	void OnTriggerExit (Collider other)
	{
		if(other.tag=="Player"){

			ableToAttack=false;

		}
	}

	/// <summary>
	/// This runs as a coroutine, so the press is read at once but the decrement lands two seconds
	/// later, even if the player has left the trigger by then. Several presses queue separate
	/// decrements.
	/// </summary>
	IEnumerator OnTriggerStay (Collider other)
	{
		if (ableToAttack && Input.GetButtonDown ("Fire1")) 
		{
			
			yield return new WaitForSeconds(2);
			BossHealth--;
		}
	}

	void Update(){

		// Health 75 enters this band and 76 does not, and the flag lets the block run once. Every
		// object named below must exist, as GameObject.Find returns null when none matches.
		if (BossHealth <= 75 && BossHealth>50 && FirstTime) {


			GameObject.Find("BossSpiter(Clone)").SendMessage("Unstun");
			GameObject.Find ("Spider").SendMessage ("LightOff4");
			GameObject.Find ("Directional Light").SendMessage ("LightOff4");
			GameObject.Find ("Spider").SendMessage ("LightOff3");
			GameObject.Find ("Directional Light").SendMessage ("LightOff3");
			GameObject.Find ("Spider").SendMessage ("LightOff2");
			GameObject.Find ("Directional Light").SendMessage ("LightOff2");
			GameObject.Find ("Spider").SendMessage ("LightOff1");
			GameObject.Find ("Directional Light").SendMessage ("LightOff1");
			GameObject.Find ("OverHeadLight(Clone)").SendMessage("Destroy");

			FirstTime=false;

		}


		if (BossHealth <= 50 && BossHealth > 25 && SecondTime) {


			GameObject.Find("BossSpiter(Clone)").SendMessage("Unstun");
			GameObject.Find ("Spider").SendMessage ("LightOff4");
			GameObject.Find ("Directional Light").SendMessage ("LightOff4");
			GameObject.Find ("Spider").SendMessage ("LightOff3");
			GameObject.Find ("Directional Light").SendMessage ("LightOff3");
			GameObject.Find ("Spider").SendMessage ("LightOff2");
			GameObject.Find ("Directional Light").SendMessage ("LightOff2");
			GameObject.Find ("Spider").SendMessage ("LightOff1");
			GameObject.Find ("Directional Light").SendMessage ("LightOff1");
			GameObject.Find ("OverHeadLight(Clone)").SendMessage("Destroy");

			SecondTime=false;

		}

		if (BossHealth <= 25 && BossHealth > 0 && ThirdTime) {


			GameObject.Find("BossSpiter(Clone)").SendMessage("Unstun");
			GameObject.Find ("Spider").SendMessage ("LightOff4");
			GameObject.Find ("Directional Light").SendMessage ("LightOff4");
			GameObject.Find ("Spider").SendMessage ("LightOff3");
			GameObject.Find ("Directional Light").SendMessage ("LightOff3");
			GameObject.Find ("Spider").SendMessage ("LightOff2");
			GameObject.Find ("Directional Light").SendMessage ("LightOff2");
			GameObject.Find ("Spider").SendMessage ("LightOff1");
			GameObject.Find ("Directional Light").SendMessage ("LightOff1");
			GameObject.Find ("OverHeadLight(Clone)").SendMessage("Destroy");

			ThirdTime=false;

		}


		if(BossHealth<=0 && FourthTime){
			Destroy (this.gameObject);
		}

	}


	void OnGUI(){

		GUI.skin = guiSkin;
		GUI.color = Color.white; 

		GUI.Label(new Rect(250,30,250,30),"Boss Health: " + BossHealth );

	}


	void Main () {

		FirstTime = true;
	
	}
}

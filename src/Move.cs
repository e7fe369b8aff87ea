/*
 * Drives a boss that advances toward target once all four switch flags are set, and that retreats
 * toward target2 after 25 player hits while resetting the switch puzzle. Switch1 to Switch4
 * messages set the flags, and LightOff1 to LightOff4 clear them. Fire1 presses while a
 * Player-tagged collider stays in the trigger lower Health and count hits. At zero health the
 * object is destroyed and Key Drop is told to drop the key.
 */
using UnityEngine;

public class Move : MonoBehaviour {

	public Transform target;
	public Transform target2;
	public float speed;
	public bool hit, hit2;

	public bool Switch10, Switch20, Switch30, Switch40;

	public bool InTrigger = true;

	public int Health = 100;

	public int AmountOfHits = 0;

	void Update () {

		// With every flag set, hit is forced true and hit2 false on each frame, so the advance
		// wins over any retreat until a flag clears.
		if (Switch10 && Switch20 && Switch30 && Switch40) {


			hit2 = false;
			hit = true;
		
				}

		if (hit) {

			float step = speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, target.position, step);
		

		}

		// At 25 hits, for example after the 25th press, the flags and hit clear and the switches,
		// lights and doors are reset through messages. The counter then returns to zero, so this
		// block runs once per 25 hits.
		if (AmountOfHits >= 25) {

			Switch10 = false;
			Switch20 = false;
			Switch30 = false;
			Switch40 = false;

			hit = false;

			hit2 = true;

			GameObject.Find ("Switch1").SendMessage ("ClickOff");
			GameObject.Find ("Switch2").SendMessage ("ClickOff");
			GameObject.Find ("Switch3").SendMessage ("ClickOff");
			GameObject.Find ("Switch4").SendMessage ("ClickOff");

			GameObject.Find ("overLight").SendMessage ("LightOff1");
			GameObject.Find ("overLight").SendMessage ("LightOff2");
			GameObject.Find ("overLight").SendMessage ("LightOff3");
			GameObject.Find ("overLight").SendMessage ("LightOff4");

			GameObject.Find ("switchLight4(Clone)").SendMessage ("Destroy4");
			GameObject.Find ("switchLight2(Clone)").SendMessage ("Destroy2");
			GameObject.Find ("switchLight3(Clone)").SendMessage ("Destroy3");
			GameObject.Find ("SwitchLight1(Clone)").SendMessage ("Destroy1");
			GameObject.Find ("OverHeadLight(Clone)").SendMessage ("Destroy");

			GameObject.Find ("SpiderDoor1").SendMessage ("DoorDown");
			GameObject.Find ("SpiderDoor2").SendMessage ("DoorDown");
			GameObject.Find ("SpiderDoor3").SendMessage ("DoorDown");
			GameObject.Find ("SpiderDoor4").SendMessage ("DoorDown");

			AmountOfHits=0;

		}
		if (hit2) {

			float step = speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, target2.position, step);

		
				}

		// Destroy takes effect at the end of the frame, so the Key Drop message still goes out.
		if (Health <= 0) {

			Destroy (this.gameObject);

			GameObject.Find("Key Drop").SendMessage("dropTheKey");

			  }

	}

	void Switch1(){

		Switch10 = true;
	}
	void Switch2(){
		
		Switch20 = true;
	}
	void Switch3(){
		
		Switch30 = true;
	}
	void Switch4(){
		
		Switch40 = true;
	}

	void OnTriggerEnter (Collider other)
	{
		if(other.tag=="Player"){

			InTrigger=true;

					}
		
	}

	/// <summary>
	/// Each Fire1 press while the player stays costs one health and adds one toward the 25-hit reset.
	/// </summary>
	void OnTriggerStay (Collider other)
	{
		if (other.tag=="Player" && Input.GetButtonDown ("Fire1")) {

			Health--;
			AmountOfHits++;
			print("health Down");

		}
	}

	void OnTriggerExit (Collider other)
	{
		if(other.tag=="Player")			
		{
			InTrigger=false;
			
		}	
	}

	void LightOff1(){

		Switch10=false;
		
	}
	void LightOff2(){
		
		Switch20=false;
		
	}
	void LightOff3(){
		
		Switch30=false;
		
	}
	void LightOff4(){
		
		Switch40=false;
		
	}

	void Main () {

	
	}
}

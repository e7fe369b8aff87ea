/*
 * Spawns the DirectionalLight prefab at this position once all four switch flags are on. Each
 * SwitchN message sets its flag and then checks all four, so whichever message completes the set
 * does the spawning. LightOffN clears a flag again.
 */
using UnityEngine;

public class OverHeadLightSpawn : MonoBehaviour {

	public GameObject DirectionalLight;
	public bool ONSwitch1, ONSwitch2, ONSwitch3, ONSwitch4;

	void Switch1 () {

		ONSwitch1 = true;

		// A SwitchN that arrives while all four flags are already set spawns another copy, since
		// nothing here clears the flags after spawning.
		if (ONSwitch1 && ONSwitch2 && ONSwitch3 && ONSwitch4) {
		
			Instantiate(DirectionalLight, transform.position, transform.rotation);

		
		}

	}


	void Switch2 () {
		
		ONSwitch2 = true;
		
		if (ONSwitch1 && ONSwitch2 && ONSwitch3 && ONSwitch4) {
			
			Instantiate(DirectionalLight, transform.position, transform.rotation);
			
			
		}

	}

	void Switch3 () {
		
		ONSwitch3 = true;
		
		if (ONSwitch1 && ONSwitch2 && ONSwitch3 && ONSwitch4) {
			
			Instantiate(DirectionalLight, transform.position, transform.rotation);
			
			
		}

	}

	void Switch4 () {
		
		ONSwitch4 = true;
		
		if (ONSwitch1 && ONSwitch2 && ONSwitch3 && ONSwitch4) {
			
			Instantiate(DirectionalLight, transform.position, transform.rotation);
			
			
		}

	}

	void LightOff1(){
		
		ONSwitch1=false;
		
	}
	void LightOff2(){
		
		ONSwitch2=false;
		
	}
	void LightOff3(){
		
		ONSwitch3=false;
		
	}
	void LightOff4(){
		
		ONSwitch4=false;
		
	}

	void Main () {

		ONSwitch1 = false;
		ONSwitch2 = false;
		ONSwitch3 = false;
		ONSwitch4 = false;

	
	}
}

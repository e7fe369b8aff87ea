/*
 * Toggles a flame on this object. flameOn spawns Flames as a child and sends Onfollow to snake,
 * and flameOff sends Destroy to Flames(Clone) and Offfollow to snake. clickOnce makes the two
 * alternate, so repeated calls of either do nothing.
 */
using UnityEngine;

public class FlameOnOff : MonoBehaviour {

public bool ONOFF;

public GameObject Flames;
public GameObject Torch;
public bool clickOnce = true;

	void Start(){
	
		
	}

	void Update () {

}
	void flameOn ()

	{
			print ("flameOn");
			ONOFF = true;

		
			if (ONOFF && clickOnce) {

			Transform clone = ((GameObject)Instantiate (Flames, transform.position, transform.rotation)).transform;
			clone.parent = transform;
				GameObject.Find("snake").SendMessage("Onfollow");

			clickOnce=false;

				}
}

	void flameOff ()
	{

		print("flameOff");
		ONOFF = false;

		if (ONOFF == false && clickOnce == false) {

			GameObject.Find("Flames(Clone)").SendMessage("Destroy");
			GameObject.Find("snake").SendMessage("Offfollow");

		
			clickOnce=true;

			
		}


	}
		
	void Main () {

	
	}


}

/*
 * Stays inert until SwitchActivated sets Activated, then chases target through its NavMeshAgent
 * once a Player-tagged collider has entered the trigger. Fire1 presses while anything stays in the
 * trigger lower Health two seconds later, but only after activation. At zero health it destroys
 * itself and sends outOfTrigger to FPSController, which also receives that message whenever the
 * player leaves.
 */
using UnityEngine;
using System.Collections;

public class SpiderSpwanFollow : MonoBehaviour {


	public Transform target;
	public bool FollowPlayer;

	public int Health;
	public bool AbleToAttack;

	public bool Activated;

	void Update () {

		if (FollowPlayer==false && Activated)
			transform.GetComponent<NavMeshAgent>().destination = target.position;

		if (Health <= 0) {
			
			Destroy(this.gameObject);
			GameObject.Find ("FPSController").SendMessage ("outOfTrigger");
		}
		
	}

	void OnTriggerEnter (Collider other)
	{
		if(other.tag=="Player")
		{
			FollowPlayer=false;
			AbleToAttack=true;
		}
		
	}
	
	void OnTriggerExit (Collider other)
	{
		if(other.tag=="Player")			
		{
			GameObject.Find ("FPSController").SendMessage ("outOfTrigger");
			AbleToAttack=false;
			
		}	
	}
	
	IEnumerator OnTriggerStay (Collider other)
	{
		
		AbleToAttack = true;
		
		print (" Staying in the Trigger ");
		
		if (AbleToAttack && Input.GetButtonDown ("Fire1") && Activated) 
		{
			
			yield return new WaitForSeconds(2);
			Health--;
			
			print (" health down one ");
		}
	}

void SwitchActivated(){

		Activated = true;
	
	}

	void Main () {

		FollowPlayer = true;
		AbleToAttack = false;

		print (AbleToAttack);
	
	}
}

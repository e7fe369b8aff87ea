/*
 * Chases target through the NavMeshAgent on this object once a Player-tagged collider has entered
 * the trigger, and destroys itself when Health is zero or less.
 */
using UnityEngine;
using System.Collections;

public class Follow : MonoBehaviour {

	public int Health;
	public bool AbleToAttack;

	public Transform target;
	public bool FollowPlayer;

	void Update () {
	
		if (FollowPlayer==false)
		transform.GetComponent<NavMeshAgent>().destination = target.position;

		if (Health <= 0) {
		
			Destroy(this.gameObject);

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
			AbleToAttack=false;
					
		}	
	}
		
	/// <summary>
	/// Sets AbleToAttack for any collider that stays, so every Fire1 press here counts and, as a
	/// coroutine, lowers Health two seconds later.
	/// </summary>
	IEnumerator OnTriggerStay (Collider other)
	{
	
		AbleToAttack = true;

		print (" Staying in the Trigger ");

		if (AbleToAttack && Input.GetButtonDown ("Fire1")) 
		{
			
			yield return new WaitForSeconds(2);
			Health--;

			print (" health down one ");
		}
	}

	void Main () {

		FollowPlayer = true;
		AbleToAttack = false;

		print (AbleToAttack);

	}

}

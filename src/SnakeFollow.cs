/*
 * Steers a NavMeshAgent between two targets according to torch state and tracks player contact and
 * hits. Onfollow and Offfollow set torchIsOn, and Update copies it into TorchLit. While
 * FollowPlayer is false, Update then aims the agent at target when lit or at Target2 when not.
 * Trigger callbacks for the Player tag clear FollowPlayer and toggle AbleToAttack.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;

[System.Serializable]
public class SnakeFollow : MonoBehaviour {
	
	public  Transform target;
	public bool FollowPlayer;
	public  int  Health;
	public  bool  AbleToAttack;
	public bool TorchLit = true;
	public  Transform Target2;
	public bool torchIsOn;
	
	
	public virtual void Onfollow () {
		torchIsOn = true;
		
	}
	
	public virtual void Offfollow () {
		torchIsOn = false;
	}
	
	/// <summary>
	/// While FollowPlayer is true, no destination is set. The Player entering the trigger clears
	/// it, and from then on the agent is re-aimed every frame.
	/// </summary>
	public virtual void Update () {
		if ( torchIsOn && !TorchLit ) {
			TorchLit = true;
			Debug.Log("Torchlit Set Back to true");
		}
		
		if ( !torchIsOn && TorchLit ) {
			TorchLit = false;
			Debug.Log("Torchlit has been set back to  false");
		}
		
		if ( !FollowPlayer && TorchLit ) {
			this.transform.GetComponent<NavMeshAgent>().destination = target.position;
		}
		
		if ( !FollowPlayer && !TorchLit ) {
			this.transform.GetComponent<NavMeshAgent>().destination = Target2.position;
		}
	}
	
	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.tag == "Player" ) {
			FollowPlayer = false;
			AbleToAttack= true;
			
		}
	}
	
	public virtual void OnTriggerExit ( Collider other  ) {
		if (other.tag == "Player" ) {
			
			// An object named Junglefps must be in the scene, since Find returns null otherwise.
			GameObject.Find("Junglefps").SendMessage("outOfTrigger");
			AbleToAttack = false;
		}
	}
	
	/// <summary>
	/// There is no tag check here, so any collider sets AbleToAttack and the button test always
	/// sees it true. Each Fire1 press lowers Health by one after a two-second wait, with no lower
	/// bound.
	/// </summary>
	public virtual IEnumerator OnTriggerStay ( Collider other  ) {
		AbleToAttack = true;
		Debug.Log(" Staying in the Trigger ");
		
		if ( AbleToAttack && Input.GetButtonDown("Fire1")) {
			yield return new WaitForSeconds(2);
			Health -- ;
			Debug.Log(" health down one ");
		}
		
	}
	
	public virtual void Main () {
		
		FollowPlayer = true;
		AbleToAttack = false;
		Debug.Log(AbleToAttack);
	}
}

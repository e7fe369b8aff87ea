using UnityEngine;

/// <summary>
/// Spider boss: chases target with its NavMeshAgent; all four switch lights stun it where it
/// stands until Unstun clears them.
/// </summary>
public class BossSpiter : MonoBehaviour {

	public Transform target;

	public bool Switch10, Switch20, Switch30, Switch40;

	void Update () {

		if (Switch10 && Switch20 && Switch30 && Switch40)
			transform.GetComponent<NavMeshAgent>().destination = transform.position;
		else
			transform.GetComponent<NavMeshAgent>().destination = target.position;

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

	void Unstun(){

		Switch10 = false;
		Switch20 = false;
		Switch30 = false;
		Switch40 = false;
	}
}

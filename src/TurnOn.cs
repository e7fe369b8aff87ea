/*
 * A component with no behaviour, whose only method, Main, has an empty body.
 */
using UnityEngine;

public class TurnOn : MonoBehaviour {

	void Main () {

	
	}
}

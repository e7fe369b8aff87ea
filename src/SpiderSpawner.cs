/*
 * Spawns a copy of thePrefab here whenever it receives Spawn.
 */
using UnityEngine;

public class SpiderSpawner : MonoBehaviour {

	public GameObject thePrefab;

	void Spawn () {
	
		print("Spider");

		Instantiate(thePrefab, transform.position, transform.rotation);
	}

	void Main () {

	
	}
}

/*
 * Spawns a copy of Spider here each time the c key is pressed.
 */
using UnityEngine;

public class SpiderSpawn : MonoBehaviour {

	public GameObject Spider;

	void Update () {
	
		if (Input.GetKeyDown("c"))
		{
			Instantiate(Spider, transform.position, transform.rotation);
				}
	}

	void Main () {

	
	}
}

using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// On "Key Drop" and "KeyHolder": dropTheKey places a copy of the key prefab here, and
/// RunKeyInstructions shows the key tip for 5 seconds.
/// </summary>
[Serializable]
public class KeyDrop : MonoBehaviour
{
	public GameObject key;

	public bool Instructions;

	public void dropTheKey()
	{
		UnityEngine.Object.Instantiate(this.key, base.transform.position, base.transform.rotation);
	}

	public void OnGUI()
	{
		if (this.Instructions)
		{
			GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 250, 500), "The key has dropped. Pick it up to open the next door");
		}
	}

	public IEnumerator RunKeyInstructions()
	{
		this.Instructions = true;
		yield return new WaitForSeconds(5f);
		this.Instructions = false;
	}
}

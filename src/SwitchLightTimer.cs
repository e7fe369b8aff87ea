using UnityEngine;
using System.Collections;

/// <summary>
/// On a spider boss switch light: Timer waits seconds, re-arms the switch named switchName and
/// removes the light.
/// </summary>
public class SwitchLightTimer : MonoBehaviour {

	public float seconds = 20;

	public string switchName;

	IEnumerator Timer () {

		yield return new WaitForSeconds(seconds);
		GameObject.Find (switchName).SendMessage ("LightOn");
		Destroy (this.gameObject);

	}
}

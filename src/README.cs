/*
 * Holds no behaviour; its only method, Main, has an empty body.
 */
using UnityEngine;

[System.Serializable]
public class README : MonoBehaviour {
	
	public virtual void Main () {
	}
}

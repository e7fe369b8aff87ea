/*
 * Loads the scene named by typeInSceneToLoad when a collider enters this object's trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class PUBLIC_LOAD_NEXT_SCENE : MonoBehaviour
{
	public string typeInSceneToLoad;


	public virtual void OnTriggerEnter ()
	{
		SceneManager.LoadScene(typeInSceneToLoad);
	}

	public virtual void Main ()
	{
	}
}

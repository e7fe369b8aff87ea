/*
 * Pauses the game on P: Update polls the key, and while pauseBoolean is set it shows pauseWindow,
 * sets timeScale to 0 and frees the cursor. resume clears the flag, hides the window, restores
 * timeScale 1 and confines a hidden cursor.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PauseMenuBooleanMethod : MonoBehaviour
{
	public GameObject pauseWindow;

	public bool pauseBoolean;

	public void Start()
	{
		this.pauseWindow.SetActive(false);
	}

	public void Update()
	{
		this.PauseBooleanFunction();
		if (this.pauseBoolean)
		{
			this.pauseWindow.SetActive(true);
			Time.timeScale = 0f;
			Cursor.visible = true;
			Cursor.lockState = CursorLockMode.None;
			// This runs on every frame while paused. WaitForSeconds uses scaled time, so at
			// timeScale 0 the 0.5 s wait finishes only after resume.
			base.StartCoroutine(this.Pause());
		}
	}

	public void resume()
	{
		this.pauseBoolean = false;
		this.pauseWindow.SetActive(false);
		Time.timeScale = 1f;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Confined;
	}

	public void PauseBooleanFunction()
	{
		if (Input.GetKeyDown(KeyCode.P))
		{
			this.pauseBoolean = true;
		}
	}

	public IEnumerator Pause()
	{
		yield return new WaitForSeconds(0.5f);
		Debug.Log("Pause Ran");
	}
}

/*
 * Each Damage takes 150 from 900, so the sixth hit reaches 0. Update then sends the key messages
 * to KeyHolder and destroys the snake.
 */
using System;
using UnityEngine;

[Serializable]
public class SnakeHealth : MonoBehaviour
{
	public int health = 900;

	public void Damage()
	{
		this.health -= 150;
	}

	public void Update()
	{
		if (this.health <= 0)
		{
			GameObject.Find("KeyHolder").SendMessage("RunKeyInstructions");
			GameObject.Find("KeyHolder").SendMessage("dropTheKey");
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}

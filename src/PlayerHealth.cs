using System;
using UnityEngine;

/// <summary>
/// On the player (FPSController, Junglefps): HealthBooster2 raises health, a stalagmite hit lowers
/// it, and an enemy that has the player in reach wears it down every secondsPerHit until the enemy
/// sends outOfTrigger.
/// </summary>
[Serializable]
public class PlayerHealth : MonoBehaviour
{
	public int health = 100;

	public int stalagmiteHit = 10;

	public int enemyHit = 5;

	public float secondsPerHit = 1f;

	public bool inReach;

	public float reachTime;

	public void HealthBooster2()
	{
		this.health++;
	}

	public void stalagmiteHitPlayer()
	{
		this.health -= this.stalagmiteHit;
	}

	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Enemy")
		{
			this.inReach = true;
		}
	}

	public void outOfTrigger()
	{
		this.inReach = false;
	}

	public void Update()
	{
		if (this.inReach)
		{
			this.reachTime += Time.deltaTime;
			if (this.reachTime >= this.secondsPerHit)
			{
				this.reachTime = 0f;
				this.health -= this.enemyHit;
			}
		}
	}
}

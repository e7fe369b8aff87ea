/*
 * Covers the small fighting spiders, the damage they deal the player, and the three kinds of
 * spawner. Fighter places a spider of the given type at z 10, tags it Enemy, gives it a
 * NavMeshAgent and touches it to the player.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static CaveBossExample;

public class SpiderTests : Scene
{
	static T Fighter<T>(GameObject player) where T : Component, new()
	{
		T spider = Make(typeof(T).Name, 0, 0, 10).AddComponent<T>();
		spider.gameObject.tag = "Enemy";
		spider.gameObject.AddComponent<NavMeshAgent>();
		Engine.Touch(player, spider.gameObject);
		return spider;
	}

	[Fact]
	public void FightingSpidersChaseAndDieFromDelayedHits()
	{
		GameObject player = Player();
		SpiderSpwanFollow worker = Fighter<SpiderSpwanFollow>(player);
		Follow helper = Fighter<Follow>(player);
		worker.target = helper.target = player.transform;
		worker.Health = helper.Health = 1;
		Hit();
		// Hits kill after a delay: Follow still stands at 1.9 seconds and is gone by 2.1. The
		// worker holds z 10 and survives the first hit until SwitchActivated arrives.
		Engine.Run(1.9f);
		Assert.NotNull(Find("Follow"));
		Assert.True(helper.transform.position.z < 10);
		Engine.Run(0.2f);
		Assert.Null(Find("Follow"));
		Assert.Equal(10, worker.transform.position.z);
		worker.gameObject.SendMessage("SwitchActivated");
		Hit();
		Engine.Run(1);
		Assert.True(worker.transform.position.z < 10);
		Engine.Run(1.1f);
		Assert.Null(Find("SpiderSpwanFollow"));
	}

	[Fact]
	public void ThePlayerStopsLosingHealthWhenTheSpiderTouchingItDies()
	{
		GameObject player = Player();
		PlayerHealth health = player.AddComponent<PlayerHealth>();
		SpiderSpwanFollow spider = Fighter<SpiderSpwanFollow>(player);
		spider.target = player.transform;
		spider.Health = 1;
		spider.gameObject.SendMessage("SwitchActivated");
		Engine.Run(2.5f);
		// After 2.5 seconds of contact the player is at 90. Once the spider dies, health stops
		// falling.
		Assert.Equal(90, health.health);
		Hit();
		Engine.Run(2.1f);
		Assert.Null(Find("SpiderSpwanFollow"));
		int left = health.health;
		Engine.Run(3);
		Assert.Equal(left, health.health);
	}

	[Fact]
	public void SpawnersMakeASpiderOnCOrOnTheirMessage()
	{
		GameObject spider = Engine.Prefab("Spider");
		Add<SpiderSpawn>("Debug Spawner").Spider = spider;
		Add<SpiderSpawner>("Spawner").thePrefab = spider;
		Add<BK_spiderspawner>("spawn1").spiterPrefab = spider;
		Engine.Press("c");
		Engine.Frame();
		Find("Spawner").SendMessage("Spawn");
		Find("spawn1").SendMessage("spawn");
		// Pressing c, the Spawn message and the spawn message each create one clone, three in all.
		Assert.Equal(3, Engine.Objects.Count(g => g.name == "Spider(Clone)"));
	}
}

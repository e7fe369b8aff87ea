/*
 * Tests the spider boss fight, where four timed switches stun the boss and each health band
 * unstuns it. The constructor places the player far off at z -100 and spawns the boss at z 20
 * through a spawner message. Each switch gets a light prefab whose SwitchLightTimer re-arms it
 * after 10 seconds. Chasing samples the boss's z, runs half a second and reports whether the boss
 * moved toward the player, which is how the tests measure the stun.
 */
using UnityEngine;
using Xunit;
using static CaveBossExample;

public class SpiderBossTests : Scene
{
	readonly GameObject player;

	readonly GameObject boss;

	static GameObject Timed(string light, string switchName)
	{
		GameObject prefab = Prefab<SwitchLightTimer>(light);
		SwitchLightTimer timer = prefab.GetComponent<SwitchLightTimer>();
		timer.seconds = 10;
		timer.switchName = switchName;
		return prefab;
	}

	public SpiderBossTests()
	{
		player = Make("FPSController", 0, 0, -100);
		player.tag = "Player";
		Add<OverHeadLightSpawn>("Directional Light").DirectionalLight = Prefab<OverHeadLightDestroy>("OverHeadLight");
		Move spider = Add<Move>("Spider");
		spider.target = spider.target2 = spider.transform;
		GameObject prefab = Prefab<NavMeshAgent>("BossSpiter");
		prefab.AddComponent<BossSpiter>().target = player.transform;
		BossSpiterHealth health = prefab.AddComponent<BossSpiterHealth>();
		health.FirstTime = health.SecondTime = health.ThirdTime = health.FourthTime = true;
		for (int i = 1; i <= 4; i++)
		{
			Add<BK_spiderspawner>("spawn" + i).spiterPrefab = Engine.Prefab("Spiter");
		}
		Make("Boss Spawn", 0, 0, 20).AddComponent<BK_spiderspawner>().spiterPrefab = prefab;
		Find("Boss Spawn").SendMessage("spawn");
		boss = Find("BossSpiter(Clone)");
		BK_SwitchActivate one = Add<BK_SwitchActivate>("Switch1");
		one.switchOn = true;
		one.thePrefab = Timed("SwitchLight", "Switch1");
		BK_SwitchActivate2 two = Add<BK_SwitchActivate2>("Switch2");
		two.switchOn = true;
		two.thePrefab = Timed("SwitchLight1", "Switch2");
		BK_SwitchActivate3 three = Add<BK_SwitchActivate3>("Switch3");
		three.switchOn = true;
		three.thePrefab = Timed("switchLight2", "Switch3");
		BK_SwitchActivate4 four = Add<BK_SwitchActivate4>("Switch4");
		four.switchOn = true;
		four.thePrefab = Timed("switchLight3", "Switch4");
	}

	void Light(params int[] switches)
	{
		foreach (int i in switches)
		{
			PressAt(player, "Switch" + i);
		}
	}

	bool Chasing()
	{
		float z = boss.transform.position.z;
		Engine.Run(0.5f);
		return boss.transform.position.z < z;
	}

	[Fact]
	public void ASwitchFlagsTheLightsAndTheBossUntilItsTimerReArmsIt()
	{
		Light(1);
		Assert.NotNull(Find("SwitchLight(Clone)"));
		Assert.True(Find("Directional Light").GetComponent<OverHeadLightSpawn>().ONSwitch1);
		Assert.True(Find("Spider").GetComponent<Move>().Switch10);
		Assert.True(boss.GetComponent<BossSpiter>().Switch10);
		Light(1);
		// A second press while the light is up is ignored. Only after the 10-second timer removes
		// the light does Switch1 spawn it again.
		Assert.Single(Engine.Objects, g => g.name == "SwitchLight(Clone)");
		Engine.Run(10);
		Assert.Null(Find("SwitchLight(Clone)"));
		Light(1);
		Assert.NotNull(Find("SwitchLight(Clone)"));
		Assert.False(Logged("no receiver"));
	}

	[Fact]
	public void FourSwitchesStunTheBossAndEachHealthBandUnstunsIt()
	{
		// At 76 the boss sits one hit above the 75 band. The delayed hit shows Boss Health: 75,
		// removes the overhead light and lets the boss chase again.
		boss.GetComponent<BossSpiterHealth>().BossHealth = 76;
		Assert.True(Chasing());
		Light(1, 2, 3, 4);
		Assert.False(Chasing());
		Engine.Touch(player, boss);
		Hit();
		Engine.Run(2.1f);
		Assert.Contains("Boss Health: 75", Engine.Labels);
		Assert.Null(Find("OverHeadLight(Clone)"));
		Assert.True(Chasing());
		// Each loop waits 10 seconds for the switches to re-arm, stuns the boss again and deals 25
		// hits. This takes 75 to 50, 25 and 0, and then the boss is gone.
		for (int band = 0; band < 3; band++)
		{
			Engine.Run(10);
			Light(1, 2, 3, 4);
			Hit(25);
		}
		Engine.Run(2.1f);
		Assert.Null(Find("BossSpiter(Clone)"));
		Assert.False(Logged("Exception"));
	}

	[Fact]
	public void EachHealthBandFiresOnceAndUnstunClearsTheSwitches()
	{
		boss.GetComponent<BossSpiterHealth>().BossHealth = 76;
		Light(1, 2, 3, 4);
		Engine.Touch(player, boss);
		Hit();
		Engine.Run(10);
		Light(1);
		// Re-lighting one switch alone does not stun the boss.
		Assert.True(Chasing());
		Light(2, 3, 4);
		Hit();
		Engine.Run(2.1f);
		// At 74 the 75 band has already fired, so nothing unstuns the boss and it stays still.
		Assert.Equal(74, boss.GetComponent<BossSpiterHealth>().BossHealth);
		Assert.False(Chasing());
	}
}

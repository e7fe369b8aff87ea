/*
 * Drives the cave boss arena through its switches, spider doors, spiders, overhead light and boss,
 * checking what each press, frame or hit leaves in the scene. The constructor keeps the player
 * that Arena returns. Presses take effect at once, while movement needs Engine.Frame or Engine.Run
 * before it is checked.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static CaveBossExample;

public class CaveBossTests : Scene
{
	readonly GameObject player;

	public CaveBossTests()
	{
		player = Arena();
	}

	/// <summary>
	/// Presses Switch1 to Switch4 in order, which the boss needs before it advances.
	/// </summary>
	void LightAll()
	{
		for (int i = 1; i <= 4; i++)
		{
			PressAt(player, "Switch" + i);
		}
	}

	[Fact]
	public void ASwitchLightsOpensItsDoorWakesASpiderAndFlagsTheBoss()
	{
		PressAt(player, "Switch2");
		Engine.Frame();
		Assert.NotNull(Find("switchLight3(Clone)"));
		Assert.True(Find("Boss").GetComponent<Move>().Switch20);
		Assert.True(Find("overLight").GetComponent<OverHeadLightSpawn>().ONSwitch2);
		// One Open step lifts the door to 0.6. The door test below shows a second step reaching
		// 1.2.
		Assert.Equal(0.6f, Find("SpiderDoor2").transform.position.y, 3);
		Assert.True(Find("WorkingSpider2").transform.position.z < 33);
		Assert.Equal(34, Find("WorkingSpider2.2").transform.position.z);
	}

	[Fact]
	public void ASwitchIgnoresASecondPressUntilItIsReArmed()
	{
		PressAt(player, "Switch1");
		// The repeat press is swallowed: there is still one light clone, and the second spider of
		// pair 1 has not been set moving.
		PressAt(player, "Switch1");
		Engine.Frame();
		Assert.Single(Engine.Objects, g => g.name == "SwitchLight1(Clone)");
		Assert.False(Find("WorkingSpider1.2").GetComponent<SmallSpiderMove>().move);
	}

	[Fact]
	public void TheOverheadLightAppearsWithAllFourSwitches()
	{
		PressAt(player, "Switch1");
		PressAt(player, "Switch2");
		PressAt(player, "Switch3");
		// No frame runs between presses, so the fourth press spawns the light immediately.
		Assert.Null(Find("OverHeadLight(Clone)"));
		PressAt(player, "Switch4");
		Assert.NotNull(Find("OverHeadLight(Clone)"));
	}

	[Fact]
	public void TheBossMovesInAndTwentyFiveHitsResetTheArena()
	{
		GameObject boss = Find("Boss");
		LightAll();
		Engine.Run(4);
		Assert.Equal(5, boss.transform.position.z);
		Engine.Touch(player, boss);
		// The first 24 of the 25 hits leave the switch lights standing.
		Hit(24);
		Assert.NotNull(Find("SwitchLight1(Clone)"));
		Hit();
		Engine.Frame();
		// The 25th hit clears every clone and lowers all four doors to 0. Running four seconds
		// after parting sends the boss from 5 back to 20.
		Assert.DoesNotContain(Engine.Objects, g => g.name.EndsWith("(Clone)"));
		Assert.All(Enumerable.Range(1, 4), i => Assert.Equal(0, Find("SpiderDoor" + i).transform.position.y));
		Engine.Part(player, boss);
		Engine.Run(4);
		Assert.Equal(20, boss.transform.position.z);
		PressAt(player, "Switch1");
		Assert.NotNull(Find("SwitchLight1(Clone)"));
		Assert.True(Find("WorkingSpider1.2").GetComponent<SmallSpiderMove>().move);
		Assert.False(Logged("no receiver") || Logged("Exception"));
	}

	[Fact]
	public void TheBossDropsTheKeyAtZeroHealth()
	{
		GameObject boss = Find("Boss");
		// At health 1 a single hit kills the boss, which leaves a key clone behind.
		boss.GetComponent<Move>().Health = 1;
		Engine.Touch(player, boss);
		Hit();
		Assert.Null(Find("Boss"));
		Assert.NotNull(Find("Key(Clone)"));
		Assert.False(Logged("no receiver"));
	}

	[Fact]
	public void SpiderDoorsOpenAndCloseAStepAtATime()
	{
		GameObject door = Find("SpiderDoor1");
		door.SendMessage("Open");
		door.SendMessage("Open");
		Assert.Equal(1.2f, door.transform.position.y, 3);
		// DoorDown lowers the door by a whole unit, so 1.2 drops to 0.2 rather than back to 0.6.
		door.SendMessage("DoorDown");
		Assert.Equal(0.2f, door.transform.position.y, 3);
	}

	[Fact]
	public void AStalagmiteHurtsThePlayer()
	{
		Engine.Touch(player, Add<stalagmiteDamage>("Stalagmite").gameObject);
		Engine.Frame();
		Assert.Equal(90, player.GetComponent<PlayerHealth>().health);
	}
}

/*
 * Exercises the jungle's lava pits, torch lighters, flames and the snake that holds back the key.
 * The constructor wires every piece by hand and runs one frame. It then reads which pit the
 * lavatorchcontroller chose. Tests address pits relative to that pit and to Next, so they hold
 * whichever pit is picked.
 */
using UnityEngine;
using Xunit;
using static CaveBossExample;

public class JungleTests : Scene
{
	readonly GameObject player;

	readonly GameObject snake;

	readonly int pit;

	/// <summary>
	/// Pits run 1 to 3 and wrap: Next of pit 3 is 1, and Next of pit 1 is 2.
	/// </summary>
	int Next => pit % 3 + 1;

	public JungleTests()
	{
		player = Player("Junglefps");
		player.AddComponent<lavatorchcontroller>();
		// The NavMeshAgent destination shows which target the snake follows: z 30 for the den, z 0
		// for the player.
		snake = Make("snake", 0, 0, 10);
		snake.tag = "Enemy";
		snake.AddComponent<NavMeshAgent>();
		SnakeFollow follow = snake.AddComponent<SnakeFollow>();
		follow.target = player.transform;
		follow.Target2 = Make("Snake Den", 0, 0, 30).transform;
		follow.Health = 10;
		snake.AddComponent<SnakeHealth>();
		Add<FlameOnOff>("FLAMESPLACEHOLDER").Flames = Prefab<FlamesOFF>("Flames");
		Add<LightONOFF1>("TorchLighter1").lightOn = Prefab<LightDestroy>("Lighter1");
		Add<LightONOFF2>("TorchLighter2").lightOn = Prefab<LightDestroy>("Lighter2");
		Add<LightONOFF3>("TorchLighter3").lightOn = Prefab<LightDestroy>("Lighter3");
		Add<LavaDamage1>("Lava1").gameObject.AddComponent<LavaTime1>().lightOn = Prefab<LightDestroy>("Lavalight1");
		Add<LavaDamage2>("Lava2").gameObject.AddComponent<LavaTime2>().lightOn = Prefab<LightDestroy>("Lavalight2");
		Add<LavaDamage3>("Lava3").gameObject.AddComponent<LavaTime3>().lightOn = Prefab<LightDestroy>("Lavalight3");
		Add<KeyDrop>("KeyHolder").key = Engine.Prefab("Key");
		Engine.Frame();
		pit = player.GetComponent<lavatorchcontroller>().NumberOfpit;
	}

	void SnakeFallsIn()
	{
		Engine.Touch(snake, Find("Lava" + pit));
		Engine.Frame();
	}

	[Fact]
	public void ALitPitBurnsForSixtySecondsThenTheNextLighterIsLit()
	{
		// Only one lighter exists before any press. Lighting the pit swaps that lighter for a lava
		// light and flames. After 60 seconds both are gone and the next pit's lighter appears.
		Assert.Single(Engine.Objects, g => g.name.StartsWith("Lighter"));
		PressAt(player, "TorchLighter" + pit);
		Assert.Null(Find("Lighter" + pit + "(Clone)"));
		Assert.NotNull(Find("Lavalight" + pit + "(Clone)"));
		Assert.NotNull(Find("Flames(Clone)"));
		Engine.Run(60);
		Assert.Null(Find("Lavalight" + pit + "(Clone)"));
		Assert.Null(Find("Flames(Clone)"));
		Assert.NotNull(Find("Lighter" + Next + "(Clone)"));
	}

	[Fact]
	public void APitTheSnakeFellIntoDoesNotEndTheNextPitAtItsTimeout()
	{
		PressAt(player, "TorchLighter" + pit);
		SnakeFallsIn();
		// Falling in leaves the snake at 750 health and puts the flames out at once.
		Assert.Equal(750, snake.GetComponent<SnakeHealth>().health);
		Assert.Null(Find("Flames(Clone)"));
		Engine.Run(30);
		PressAt(player, "TorchLighter" + Next);
		// At 61 seconds the first pit's 60-second timeout has passed, yet the next pit's flames
		// stay and that pit stays current.
		Engine.Run(31);
		Assert.NotNull(Find("Flames(Clone)"));
		Assert.Equal(Next, player.GetComponent<lavatorchcontroller>().NumberOfpit);
	}

	[Fact]
	public void TheSnakeChasesThePlayerOnlyWhileTheTorchIsLit()
	{
		NavMeshAgent agent = snake.GetComponent<NavMeshAgent>();
		Engine.Touch(player, snake);
		Engine.Frame();
		Assert.Equal(30, agent.destination.z);
		PressAt(player, "TorchLighter" + pit);
		Assert.Equal(0, agent.destination.z);
		Hit();
		// The hit lands after a delay: 2.1 seconds later the SnakeFollow health has gone from 10
		// to 9.
		Engine.Run(2.1f);
		Assert.Equal(9, snake.GetComponent<SnakeFollow>().Health);
	}

	[Fact]
	public void TheSnakeDiesInTheLavaAndTheKeyDrops()
	{
		// At 150 health one fall kills the snake. The key drops, and its label is gone within five
		// seconds.
		snake.GetComponent<SnakeHealth>().health = 150;
		PressAt(player, "TorchLighter" + pit);
		SnakeFallsIn();
		Assert.Null(Find("snake"));
		Assert.NotNull(Find("Key(Clone)"));
		Assert.Contains("The key has dropped. Pick it up to open the next door", Engine.Labels);
		Engine.Run(5);
		Assert.Empty(Engine.Labels);
		Assert.False(Logged("no receiver"));
	}
}

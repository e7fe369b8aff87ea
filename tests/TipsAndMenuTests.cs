/*
 * Checks timed tips, the pause menu, the cursor and the sword swing. The tip test puts the tip
 * senders on Tips and the receivers on the player and on the named objects. It then reads
 * Engine.Labels at set times to see which messages are up.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static CaveBossExample;

public class TipsAndMenuTests : Scene
{
	[Fact]
	public void TipsShowForTheirSeconds()
	{
		GameObject player = Player();
		PlayerHealth health = player.AddComponent<PlayerHealth>();
		// RunCaveInstructions sends RunInstructions to the player: BoostHealth receives it there.
		player.AddComponent<BoostHealth>();
		player.AddComponent<TorchFlickerInstructions>();
		Add<BoostHealth>("HealthBooster");
		Add<jungleInstructions>("Junglefps");
		GameObject tips = Add<RunCaveInstructions>("Tips").gameObject;
		tips.AddComponent<RunBoostHealth>();
		tips.AddComponent<runJungleInstructions>();
		tips.AddComponent<TorchFlicker>();
		string boost = "You use your strength to boost your health";
		string flicker = "The Cold has Caused Your Torch to start flickering";
		Engine.Frame();
		// On the first frame the boost tip shows three times and the flicker tip once. At 4
		// seconds, only one boost tip and the flicker tip remain.
		Assert.Equal(3, Engine.Labels.Count(label => label == boost));
		Assert.Contains(flicker, Engine.Labels);
		Engine.Run(4);
		Assert.Equal(new[] { flicker, boost }, Engine.Labels);
		// Each of the two boost tips raises health once, not once a frame.
		Assert.Equal(102, health.health);
		Engine.Run(4);
		// By 8 seconds only the rain tip is left, and by 18 seconds every tip has expired.
		Assert.StartsWith("The Rain will cause your torch to go out.", Assert.Single(Engine.Labels));
		Engine.Run(10);
		Assert.Empty(Engine.Labels);
	}

	[Fact]
	public void PShowsThePauseWindowAndStopsTimeUntilResume()
	{
		PauseMenuBooleanMethod pause = Add<PauseMenuBooleanMethod>("Pause Menu");
		pause.pauseWindow = Make("Pause Window", 0, 0, 0);
		Cursor.visible = false;
		Engine.Frame();
		Assert.False(pause.pauseWindow.activeSelf);
		Engine.Press("p");
		Engine.Run(1);
		Assert.True(pause.pauseWindow.activeSelf && Cursor.visible);
		// Time is stopped while paused. Pause Ran is logged only after resume restores a scale of
		// 1, hides the cursor and confines it.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(CursorLockMode.None, Cursor.lockState);
		Assert.False(Logged("Pause Ran"));
		pause.gameObject.SendMessage("resume");
		Engine.Run(1);
		Assert.False(pause.pauseWindow.activeSelf || Cursor.visible);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(CursorLockMode.Confined, Cursor.lockState);
		Assert.True(Logged("Pause Ran"));
	}

	[Fact]
	public void ShowCursorShowsOrHidesTheCursorEachFrame()
	{
		ShowCursor show = Add<ShowCursor>("Cursor");
		Cursor.visible = false;
		Engine.Frame();
		// ShowCursor sets visibility from showCursor every frame, which overrides the false set
		// just before.
		Assert.True(Cursor.visible);
		show.showCursor = false;
		Engine.Frame();
		Assert.False(Cursor.visible);
	}

	[Fact]
	public void FireSwingsTheSword()
	{
		Animation sword = Add<Animation>("Sword");
		sword.gameObject.AddComponent<swingAnimation>();
		Engine.Frame();
		Assert.False(sword.IsPlaying("swordSwing"));
		Hit();
		// The swing starts on the hit itself, with no frame run in between.
		Assert.True(sword.IsPlaying("swordSwing"));
	}
}

/*
 * Checks the hub's scene exits, its key-gated doors and the Play Again path back to the last
 * checkpoint. WalkInto resets the engine and places an exit component. It then touches the exit
 * with a new player and returns the scene that one frame loads. HubDoors builds the four doors in
 * a fixed order, so each door's index lines up with the key count that opens it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HubTests : Scene
{
	static string WalkInto<T>(System.Action<T> set = null) where T : Component, new()
	{
		Engine.Clear();
		T exit = Add<T>("Exit");
		set?.Invoke(exit);
		Engine.Touch(Player(), exit.gameObject);
		Engine.Frame();
		return Application.loadedLevelName;
	}

	[Fact]
	public void SceneExitsLoadTheirScenes()
	{
		Assert.Equal("Hub Normal", WalkInto<BackToHub>());
		Assert.Equal("Cave Boss", WalkInto<CaveDoor>());
		// PUBLIC_LOAD_NEXT_SCENE loads the name typed into it, which is set through the optional
		// callback before the touch.
		Assert.Equal("IceMaze", WalkInto<PUBLIC_LOAD_NEXT_SCENE>(exit => exit.typeInSceneToLoad = "IceMaze"));
	}

	[Fact]
	public void TheDoorBackToTheHubOpensOnceTheKeyIsDelivered()
	{
		Animation door = Add<Animation>("Hub Door");
		door.gameObject.AddComponent<BackToHubDoorOpen>();
		Engine.Touch(Player(), door.gameObject);
		Engine.Frame();
		// Touching alone does nothing here. The door plays IceDoorOpen only after
		// openTheDoorToTheHub arrives.
		Assert.False(door.IsPlaying("IceDoorOpen"));
		door.gameObject.SendMessage("openTheDoorToTheHub");
		Engine.Frame();
		Assert.True(door.IsPlaying("IceDoorOpen"));
	}

	static Animation[] HubDoors()
	{
		GameObject player = Player();
		return new[] { "caveDoor", "IceDoor", "forestDoor", "Exit Door" }.Select(name =>
		{
			HubDoorUnlock door = Add<HubDoorUnlock>(name);
			door.doorAnimation = "DoorOpen";
			Engine.Touch(player, door.gameObject);
			return door.gameObject.AddComponent<Animation>();
		}).ToArray();
	}

	[Theory]
	[InlineData(1, 0)]
	[InlineData(4, 3)]
	public void TheKeyCountOpensOnlyItsDoor(int keys, int open)
	{
		Add<PUBLIC_KEY_UI>("KeyManager").keysCollected = keys;
		Animation[] doors = HubDoors();
		Engine.Run(0.1f);
		// FindIndex returns the first playing door, and Single rules out a second one. One key
		// opens index 0 (caveDoor), and four keys open index 3 (Exit Door).
		Assert.Equal(open, System.Array.FindIndex(doors, door => door.IsPlaying("DoorOpen")));
		Assert.Single(doors, door => door.IsPlaying("DoorOpen"));
		Assert.False(Logged("no receiver") || Logged("Exception"));
	}

	[Fact]
	public void PlayAgainReloadsTheLastCheckpointAndKeepsTheKeys()
	{
		PUBLIC_KEY_UI keyManager = Add<PUBLIC_KEY_UI>("KeyManager");
		HubDoors();
		Engine.Frame();
		keyManager.gameObject.SendMessage("addAnotherKey");
		// CP5 is sent before CP2, and the reload lands in Cave Boss.
		keyManager.gameObject.SendMessage("CP5");
		keyManager.gameObject.SendMessage("CP2");
		Add<PlayAgain>("Play Again").gameObject.SendMessage("LoadLevelFromKeyManager");
		Engine.Frame();
		Assert.Equal("Cave Boss", Application.loadedLevelName);
		// The load removes the hub doors but keeps the same KeyManager object. After one more
		// frame, its label shows the single added key.
		Assert.Null(Find("caveDoor"));
		Assert.Same(keyManager.gameObject, Find("KeyManager"));
		Engine.Frame();
		Assert.Contains(" Keys Collected: 1", Engine.Labels);
	}
}

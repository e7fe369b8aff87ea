// The start: plays the engine's part for the cave boss arena through the stand-in in stubs/.
// It makes the arena's objects as a designer would, then reads the player's input from standard
// input, a command a line, until the input ends:
//   enter NAME / leave NAME   the player starts or stops touching NAME
//   press KEY                 a key such as e, or the button Fire1, down for one frame
//   wait SECONDS              runs the frames
// and prints what a player would see or the scripts report, as it happens: the log lines, each
// on-screen label when it appears or changes, what appears, goes or moves, and a scene load.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class CaveBossExample
{
	static List<string> shown = new List<string>();

	static Dictionary<GameObject, Vector3> seen;

	static string level = "";

	static void Main()
	{
		GameObject player = Arena();
		Engine.Frame();
		Report(true);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', 2);
			string argument = words.Length > 1 ? words[1] : "";
			if (words[0] == "")
			{
				continue;
			}
			Console.WriteLine("> " + line.Trim());
			if (words[0] == "enter")
			{
				Engine.Touch(player, GameObject.Find(argument));
			}
			else if (words[0] == "leave")
			{
				Engine.Part(player, GameObject.Find(argument));
			}
			else if (words[0] == "press")
			{
				Engine.Press(argument);
			}
			else if (words[0] != "wait")
			{
				Console.WriteLine("commands: enter NAME, leave NAME, press KEY, wait SECONDS");
				continue;
			}
			int frames = words[0] == "wait" ? (int)Math.Round(float.Parse(argument, CultureInfo.InvariantCulture) / Engine.step) : 1;
			for (int i = 0; i < frames; i++)
			{
				Engine.Frame();
				Report();
			}
			Report(true);
		}
	}

	/// <summary>
	/// The arena's objects, as a designer makes them; returns the player.
	/// </summary>
	public static GameObject Arena()
	{
		GameObject player = Make("FPSController", 0, 0, 0);
		player.tag = "Player";
		player.AddComponent<PlayerHealth>();

		Move boss = Make("Boss", 0, 0, 20).AddComponent<Move>();
		boss.speed = 4;
		boss.target = Make("Boss Arena", 0, 0, 5).transform;
		boss.target2 = Make("Boss Lair", 0, 0, 20).transform;

		Make("overLight", 0, 10, 10).AddComponent<OverHeadLightSpawn>().DirectionalLight = Prefab<OverHeadLightDestroy>("OverHeadLight");
		Make("Switch1", -10, 0, 0).AddComponent<SwitchOn1>().thePrefab = Prefab<DestroyLight1>("SwitchLight1");
		Make("Switch2", 10, 0, 0).AddComponent<SwitchOn2>().thePrefab = Prefab<DestroyLight3>("switchLight3");
		Make("Switch3", -10, 0, 10).AddComponent<SwichOn3>().thePrefab = Prefab<DestroyLight2>("switchLight2");
		Make("Switch4", 10, 0, 10).AddComponent<SwitchOn4>().thePrefab = Prefab<DestroyLight4>("switchLight4");

		for (int door = 1; door <= 4; door++)
		{
			DoorOpen doorOpen = Make("SpiderDoor" + door, door * 5, 0, 30).AddComponent<DoorOpen>();
			doorOpen.speed = 10;
			doorOpen.target = Make("SpiderDoor" + door + " Up", door * 5, 4, 30).transform;
			doorOpen.target2 = Make("SpiderDoor" + door + " Down", door * 5, 0, 30).transform;
			Transform den = Make("Spider Den" + door, door * 5, 0, 25).transform;
			for (int spider = 1; spider <= 4; spider++)
			{
				string name = "WorkingSpider" + door + (spider > 1 ? "." + spider : "");
				SmallSpiderMove spiderMove = Make(name, door * 5, 0, 32 + spider).AddComponent<SmallSpiderMove>();
				spiderMove.speed = 2;
				spiderMove.target = den;
			}
		}

		Make("Key Drop", 0, 0, 5).AddComponent<KeyDrop>().key = Engine.Prefab("Key");

		return player;
	}

	public static GameObject Make(string name, float x, float y, float z)
	{
		GameObject made = new GameObject(name);
		made.transform.position = new Vector3(x, y, z);
		return made;
	}

	public static GameObject Prefab<T>(string name) where T : Component, new()
	{
		GameObject prefab = Engine.Prefab(name);
		prefab.AddComponent<T>();
		return prefab;
	}

	/// <summary>
	/// After each frame: new labels and a scene load; after each command: what appeared, went or
	/// moved since the last.
	/// </summary>
	static void Report(bool scene = false)
	{
		foreach (string label in Engine.Labels.Except(shown))
		{
			Console.WriteLine("on screen: " + label);
		}
		shown = Engine.Labels.ToList();
		if (Application.loadedLevelName != level)
		{
			level = Application.loadedLevelName;
			Console.WriteLine("scene loaded: " + level);
		}
		if (scene && seen != null)
		{
			foreach (GameObject gone in seen.Keys.Except(Engine.Objects))
			{
				Console.WriteLine("gone: " + gone.name);
			}
			foreach (GameObject live in Engine.Objects)
			{
				if (!seen.TryGetValue(live, out Vector3 was))
				{
					Console.WriteLine("appears: " + live.name + " at " + live.transform.position);
				}
				else if (was.ToString() != live.transform.position.ToString())
				{
					Console.WriteLine(live.name + " moves to " + live.transform.position);
				}
			}
		}
		if (scene)
		{
			seen = Engine.Objects.ToDictionary(g => g, g => g.transform.position);
		}
	}
}

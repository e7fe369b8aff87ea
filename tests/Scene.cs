using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene and plays the engine's part through Engine.
/// </summary>
public abstract class Scene
{
	protected Scene()
	{
		Engine.Clear();
	}

	protected static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	protected static GameObject Player(string name = "FPSController")
	{
		return new GameObject(name) { tag = "Player" };
	}

	protected static T Add<T>(string name, string tag = "Untagged") where T : Component, new()
	{
		return new GameObject(name) { tag = tag }.AddComponent<T>();
	}

	/// <summary>
	/// The player walks into the named trigger, presses the key there and walks out.
	/// </summary>
	protected static void PressAt(GameObject player, string name, string key = "e")
	{
		Engine.Touch(player, Find(name));
		Engine.Press(key);
		Engine.Frame();
		Engine.Part(player, Find(name));
	}

	protected static void Hit(int times = 1)
	{
		for (int i = 0; i < times; i++)
		{
			Engine.Press("Fire1");
			Engine.Frame();
		}
	}

	protected static bool Logged(string text)
	{
		return Engine.Logs.Any(line => line.Contains(text));
	}
}

// Stand-in for the Unity engine, which can't run here: only the members that the scripts in src/
// call, written from those calls. Engine.cs plays the engine's part (frame loop, messages,
// triggers, coroutines). No rendering, physics, navigation mesh or scene data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// A copy of the object and its components, named "&lt;name&gt;(Clone)", live in the scene.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied in this stub; any other original throws
			// InvalidCastException, whereas Unity's Instantiate also accepts a component and
			// copies its whole game object.
			GameObject prefab = (GameObject)original;
			GameObject copy = new GameObject(prefab.name + "(Clone)");
			copy.tag = prefab.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component component in prefab.components)
			{
				Component clone = component.Copy();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			return copy;
		}

		/// <summary>
		/// Removed at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			// Only a GameObject can be destroyed in this stub; a component throws
			// InvalidCastException, whereas Unity's Destroy removes just that component and leaves
			// its game object.
			Engine.doomed.Add((GameObject)obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).keep = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";

		public readonly Transform transform;

		public bool activeSelf { get; private set; } = true;

		internal readonly List<Component> components = new List<Component>();

		internal bool keep;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.scene.Add(this);
		}

		/// <summary>
		/// The live, active object of that name, or null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.scene.FirstOrDefault(g => g.name == name && g.activeSelf);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault() ?? transform as T;
		}

		public void SendMessage(string methodName)
		{
			Engine.Send(this, methodName);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public string tag => gameObject.tag;

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}

		internal Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Quaternion rotation;

		public Transform parent;
	}

	public class Collider : Component
	{
	}

	public class Animation : Component
	{
		string playing;

		public void Play(string animation)
		{
			playing = animation;
		}

		public bool IsPlaying(string name)
		{
			return playing == name;
		}
	}

	/// <summary>
	/// Walks straight to destination at speed; there is no navigation mesh.
	/// </summary>
	public class NavMeshAgent : Component
	{
		public float speed = 3.5f;

		Vector3? target;

		public Vector3 destination
		{
			get => target ?? transform.position;
			set => target = value;
		}

		void Update()
		{
			transform.position = Vector3.MoveTowards(transform.position, destination, speed * Time.deltaTime);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
			float distance = (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
			if (distance <= maxDistanceDelta)
			{
				return target;
			}
			float part = maxDistanceDelta / distance;
			return new Vector3(current.x + dx * part, current.y + dy * part, current.z + dz * part);
		}

		public override string ToString()
		{
			return string.Format("({0:0.0}, {1:0.0}, {2:0.0})", x, y, z);
		}
	}

	public struct Quaternion
	{
	}

	public static class GUI
	{
		public static GUISkin skin;

		public static Color color;

		/// <summary>
		/// Kept in Engine.Labels until the next frame's OnGUI.
		/// </summary>
		public static void Label(Rect position, string text)
		{
			Engine.Labels.Add(text);
		}
	}

	public class GUISkin
	{
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color white => new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public enum KeyCode
	{
		P
	}

	/// <summary>
	/// A key or button pressed with Engine.Press is down for exactly the next frame.
	/// </summary>
	public static class Input
	{
		public static bool GetKeyDown(string name)
		{
			return Engine.down.Contains(name);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return GetKeyDown(key.ToString().ToLowerInvariant());
		}

		public static bool GetButtonDown(string buttonName)
		{
			return Engine.down.Contains(buttonName);
		}
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		/// <summary>
		/// From min up to, not including, max.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Write(Convert.ToString(message));
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		public static void LoadLevel(string name)
		{
			Engine.loading = name;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		/// <summary>
		/// Every frame lasts the same fixed step times timeScale in this stub, so deltaTime is 0.02
		/// at timeScale 1; in Unity it is the measured time of the last frame and varies from frame
		/// to frame.
		/// </summary>
		public static float deltaTime => Engine.step * timeScale;
	}

	public enum CursorLockMode
	{
		None,
		Locked,
		Confined
	}

	public static class Cursor
	{
		public static bool visible = true;

		public static CursorLockMode lockState;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// The screen size is fixed at 1920 by 1080 in this stub, whereas Unity reports the real
		/// window size.
		/// </summary>
		public static int width => 1920;

		public static int height => 1080;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Application.LoadLevel(sceneName);
		}
	}
}

namespace UnityEngine.AI
{
}

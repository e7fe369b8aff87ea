// Stand-in for the Unity engine's player loop (see UnityEngine.cs), with the few driving calls
// that the example and the tests use to play the engine's part: clear the scene, make a prefab,
// run frames, make two objects touch or part, press a key or button, read labels and the log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Seconds of one frame at timeScale 1.
		/// </summary>
		public const float step = 0.02f;

		/// <summary>
		/// Texts that the last frame's OnGUI drew.
		/// </summary>
		public static readonly List<string> Labels = new List<string>();

		/// <summary>
		/// Every line written by Debug.Log, print, a missing receiver or a script's exception.
		/// </summary>
		public static readonly List<string> Logs = new List<string>();

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly HashSet<GameObject> doomed = new HashSet<GameObject>();
		internal static HashSet<string> down = new HashSet<string>();
		internal static string loading;

		static HashSet<string> pressed = new HashSet<string>();
		static readonly HashSet<Component> started = new HashSet<Component>();
		static readonly List<(GameObject, GameObject)> touching = new List<(GameObject, GameObject)>();
		static readonly List<(GameObject, GameObject, string)> contacts = new List<(GameObject, GameObject, string)>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float wait;
		}

		public static IEnumerable<GameObject> Objects => scene;

		public static void Clear()
		{
			scene.Clear();
			doomed.Clear();
			started.Clear();
			touching.Clear();
			contacts.Clear();
			routines.Clear();
			Labels.Clear();
			Logs.Clear();
			down.Clear();
			pressed.Clear();
			loading = null;
			Application.loadedLevelName = "";
			Time.timeScale = 1f;
			Cursor.visible = true;
			Cursor.lockState = CursorLockMode.None;
		}

		/// <summary>
		/// An object outside the scene, used only as an Instantiate original.
		/// </summary>
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			scene.Remove(prefab);
			return prefab;
		}

		public static void Press(string key)
		{
			pressed.Add(key);
		}

		public static void Touch(GameObject a, GameObject b)
		{
			touching.Add((a, b));
			contacts.Add((a, b, "OnTriggerEnter"));
		}

		public static void Part(GameObject a, GameObject b)
		{
			touching.Remove((a, b));
			touching.Remove((b, a));
			contacts.Add((a, b, "OnTriggerExit"));
		}

		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / step); i > 0; i--)
			{
				Frame();
			}
		}

		/// <summary>
		/// Start for new components, trigger messages, Update, coroutines, OnGUI, then the destroys
		/// and any scene load.
		/// </summary>
		public static void Frame()
		{
			down = pressed;
			pressed = new HashSet<string>();
			Routine[] waiting = routines.ToArray();
			foreach (Component component in Live())
			{
				if (started.Add(component))
				{
					Call(component, "Start", null);
				}
			}
			foreach (var (a, b, message) in contacts.ToArray().Concat(touching.Select(p => (p.Item1, p.Item2, "OnTriggerStay"))))
			{
				Trigger(a, b, message);
				Trigger(b, a, message);
			}
			contacts.Clear();
			foreach (Component component in Live())
			{
				Call(component, "Update", null);
			}
			foreach (Routine routine in waiting)
			{
				routine.wait -= Time.deltaTime;
				if (routine.wait < 0.001f && routines.Remove(routine))
				{
					Resume(routine);
				}
			}
			Labels.Clear();
			foreach (Component component in Live())
			{
				Call(component, "OnGUI", null);
			}
			if (loading != null)
			{
				Application.loadedLevelName = loading;
				doomed.UnionWith(scene.Where(g => !g.keep));
				loading = null;
			}
			scene.RemoveAll(doomed.Contains);
			touching.RemoveAll(p => doomed.Contains(p.Item1) || doomed.Contains(p.Item2));
			routines.RemoveAll(r => doomed.Contains(r.owner.gameObject));
			doomed.Clear();
		}

		/// <summary>
		/// Calls the method of that name on every component; one that returns IEnumerator runs as a
		/// coroutine.
		/// </summary>
		internal static void Send(GameObject target, string message)
		{
			bool received = false;
			foreach (Component component in target.components.ToArray())
			{
				received |= Call(component, message, null);
			}
			if (!received)
			{
				Write("SendMessage " + message + " has no receiver!");
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Resume(new Routine { owner = owner, body = body });
		}

		internal static void Write(string line)
		{
			Console.WriteLine(line);
			Logs.Add(line);
		}

		static IEnumerable<Component> Live()
		{
			return scene.Where(g => g.activeSelf).SelectMany(g => g.components).ToArray();
		}

		static void Trigger(GameObject self, GameObject other, string message)
		{
			if (scene.Contains(self) && scene.Contains(other))
			{
				Collider collider = other.GetComponent<Collider>() ?? other.AddComponent<Collider>();
				foreach (Component component in self.components.ToArray())
				{
					Call(component, message, collider);
				}
			}
		}

		/// <summary>
		/// Finds the method (public or not) by name, with no parameter or, given an argument, one;
		/// a trigger message whose parameter is not a Collider is refused, once logged; a script's
		/// exception is logged and the frame goes on.
		/// </summary>
		static bool Call(Component component, string name, object argument)
		{
			Type type = component.GetType();
			if (!methods.TryGetValue((type, name), out MethodInfo method))
			{
				method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.Where(m => m.Name == name && m.GetParameters().Length <= 1)
					.OrderBy(m => m.GetParameters().Length).FirstOrDefault();
				methods[(type, name)] = method;
			}
			if (method == null || (argument == null && method.GetParameters().Length == 1))
			{
				return false;
			}
			if (argument != null && method.GetParameters().Length == 1 && method.GetParameters()[0].ParameterType != typeof(Collider))
			{
				methods[(type, name)] = null;
				Write("Script error: " + type.Name + "." + name + " must take a Collider; the message is ignored");
				return false;
			}
			try
			{
				object[] arguments = method.GetParameters().Length == 0 ? null : new[] { argument };
				if (method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, arguments, null) is IEnumerator body)
				{
					StartCoroutine((MonoBehaviour)component, body);
				}
			}
			catch (Exception e)
			{
				Write(e.GetType().Name + " in " + type.Name + "." + name + ": " + e.Message);
			}
			return true;
		}

		static void Resume(Routine routine)
		{
			try
			{
				if (routine.body.MoveNext())
				{
					routine.wait = (routine.body.Current as WaitForSeconds)?.seconds ?? 0f;
					routines.Add(routine);
				}
			}
			catch (Exception e)
			{
				Write(e.GetType().Name + " in coroutine of " + routine.owner.GetType().Name + ": " + e.Message);
			}
		}
	}
}

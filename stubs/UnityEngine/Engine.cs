// Stand-in for the Unity engine: the host's part (the scene's objects, the frame loop, Invoke,
// Destroy, GUI clicks) and the static services that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static int world;
		internal static double now;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static readonly List<(Object target, double due)> destroys = new List<(Object, double)>();
		internal static (float x, float y)? click;
		const double Tolerance = 1e-6;

		// What Resources.Load finds, by path.
		public static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
		public static string openedURL;

		// Empties the scene: objects made before compare equal to null from now on.
		public static void Clear()
		{
			world++;
			now = 0;
			objects.Clear();
			invokes.Clear();
			destroys.Clear();
			resources.Clear();
			PlayerPrefs.ints.Clear();
			click = null;
			openedURL = null;
			Time.timeScale = 1f;
			Application.loadedLevel = -1;
			Application.loadedLevelName = null;
		}

		// Takes an object out of the scene, as a prefab asset is: its scripts don't run, Find doesn't see it.
		public static void MakePrefab(GameObject prefab)
		{
			objects.Remove(prefab);
			foreach (Transform child in prefab.transform.children) MakePrefab(child.gameObject);
		}

		// A click at this screen point (GUI coordinates) for the next frame's OnGUI.
		public static void PostClick(float x, float y) { click = (x, y); }

		public static void Frame(float seconds)
		{
			now += seconds * Time.timeScale;
			foreach (MonoBehaviour behaviour in Live().Where(b => !b.awoken))
			{
				behaviour.awoken = true;
				Call(behaviour, "Awake");
			}
			foreach (MonoBehaviour behaviour in Live().Where(b => b.awoken && b.enabled && !b.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in Live().Where(b => b.started && b.enabled)) Call(behaviour, "Update");
			if (Time.timeScale != 0f)
			{
				var dueInvokes = invokes.Where(i => i.due <= now + Tolerance).OrderBy(i => i.due).ToList();
				invokes.RemoveAll(i => i.due <= now + Tolerance);
				foreach (var invoke in dueInvokes)
				{
					if (!invoke.behaviour.Gone) Call(invoke.behaviour, invoke.method);
				}
			}
			foreach (MonoBehaviour behaviour in Live().Where(b => b.started && b.enabled)) Call(behaviour, "OnGUI");
			click = null;
			List<(Object target, double due)> due;
			while ((due = destroys.Where(d => d.due <= now + Tolerance).ToList()).Count > 0)
			{
				// Taken out by time, not by Object.Equals, which holds destroyed objects equal.
				destroys.RemoveAll(d => d.due <= now + Tolerance);
				foreach (var destroy in due) Remove(destroy.target);
			}
		}

		// The behaviours of the scene's active objects, each checked again when it comes up.
		static IEnumerable<MonoBehaviour> Live()
		{
			foreach (MonoBehaviour behaviour in objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
			{
				if (!behaviour.Gone && behaviour.gameObject.activeInHierarchy) yield return behaviour;
			}
		}

		// Calls the named method, private ones too, if the object has it; the value goes to its parameter.
		internal static void Call(object target, string method, object value = null)
		{
			MethodInfo found = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.Name == method && m.GetParameters().Length <= 1);
			found?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, found.GetParameters().Length == 0 ? null : new[] { value }, null);
		}

		static void Remove(Object target)
		{
			if (target.destroyed) return;
			target.destroyed = true;
			if (target is Component component)
			{
				component.gameObject.components.Remove(component);
				return;
			}
			GameObject gameObject = (GameObject)target;
			foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>()) Call(behaviour, "OnDestroy");
			foreach (Component part in gameObject.components) part.destroyed = true;
			foreach (Transform child in gameObject.transform.children.ToList()) Remove(child.gameObject);
			gameObject.transform.parent = null;
			objects.Remove(gameObject);
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float time { get { return (float)Engine.now; } }
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return ints.TryGetValue(key, out int value) ? value : 0; }

		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	// No scene is loaded: the level asked for is recorded and printed.
	public static class Application
	{
		public static int loadedLevel { get; internal set; } = -1;
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Debug.Log("LoadLevel " + index);
		}

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Debug.Log("LoadLevel " + name);
		}

		public static void OpenURL(string url)
		{
			Engine.openedURL = url;
			Debug.Log("OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Resources
	{
		public static Object Load(string path) { return Engine.resources.TryGetValue(path, out Object found) ? found : null; }
	}

	public class SerializeField : Attribute
	{
	}
}

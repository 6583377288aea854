// Stand-in for the Unity engine (not Unity's code): the scene and the player loop, driven by the host program.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<KeyValuePair<GameObject, float>> doomed = new List<KeyValuePair<GameObject, float>>();
		internal static float time;

		public static GameObject[] Objects { get { return scene.ToArray(); } }

		// Prefabs are kept out of the scene: Instantiate puts their copies in.
		public static GameObject Prefab(GameObject root) {
			scene.Remove(root);
			foreach (Transform child in root.transform.children)
				Prefab(child.gameObject);
			return root;
		}

		// Ends the scene: every object goes but those kept by DontDestroyOnLoad (and, with all, those too).
		public static void Unload(bool all) {
			GameObject[] gone = scene.FindAll(obj => {
				Transform root = obj.transform;
				while (root.parent != null)
					root = root.parent;
				return all || !root.gameObject.kept;
			}).ToArray();
			foreach (GameObject obj in gone)
				Remove(obj);
			doomed.Clear();
		}

		static void Remove(GameObject obj) {
			scene.Remove(obj);
			foreach (Component c in obj.components)
				c.destroyed = true;
			obj.destroyed = true;
		}

		// One frame: Start once on each new active, enabled script, then Update on each; then the due Destroy calls.
		public static void Frame(float step) {
			Time.deltaTime = step * Time.timeScale;
			time += Time.deltaTime;
			var scripts = new List<MonoBehaviour>();
			foreach (GameObject obj in scene)
				foreach (Component c in obj.components)
					if (c is MonoBehaviour script)
						scripts.Add(script);
			foreach (MonoBehaviour script in scripts)
				if (!script.started && Runs(script)) {
					script.started = true;
					Send(script, "Start");
				}
			foreach (MonoBehaviour script in scripts)
				if (script.started && Runs(script))
					Send(script, "Update");
			foreach (KeyValuePair<GameObject, float> due in doomed.FindAll(d => d.Value <= time)) {
				doomed.Remove(due);
				if (!due.Key.destroyed) {
					if (due.Key.activeInHierarchy)
						GameObject.Disable(due.Key);
					due.Key.transform.parent = null;
					Gone(due.Key);
				}
			}
		}

		static void Gone(GameObject obj) {
			foreach (Transform child in obj.transform.children)
				Gone(child.gameObject);
			Remove(obj);
		}

		static bool Runs(MonoBehaviour script) {
			return !script.destroyed && script.enabled && script.gameObject.activeInHierarchy;
		}

		// A frame in which the left button goes down with the pointer at that screen point.
		public static void Click(Vector3 screenPoint, float step) {
			Input.mousePosition = screenPoint;
			Input.buttonDown = true;
			Frame(step);
			Input.buttonDown = false;
		}

		// Calls a script's message by name, as Unity does; an exception is logged and the caller goes on.
		public static void Send(Component script, string message, params object[] args) {
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try {
				method.Invoke(script, args);
			} catch (TargetInvocationException e) {
				Debug.Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + script.GetType().Name + "." + message + ")");
			}
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Input {
		internal static bool buttonDown;
		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && buttonDown;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	// The host loads scenes: it names them in build order and is handed each request.
	public static class Application {
		public static string[] levels = new string[0];
		public static Action<string> loader = delegate { };
		public static int loadedLevel;

		public static void LoadLevel(int index) {
			LoadLevel(levels[index]);
		}

		public static void LoadLevel(string name) {
			loader(name);
		}
	}
}

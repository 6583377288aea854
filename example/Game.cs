// The example: plays the engine's part for the game's scripts on the Unity stand-in. It builds the scenes in code
// (Scenes.cs) and reads commands from standard input, one a line; README.md lists them.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the engine for the scripts, one text command at a time. A scene a script asks for is kept
/// in requested and loaded once the current command is done.
/// </summary>
public class Game {
	public const float Step = 0.02f;
	public static readonly string[] Levels = { "Scene2_lvl1_new", "ChoseLevel" };
	string requested;

	public Game(string scene) {
		Engine.Unload(true);
		// Every run starts at normal speed, whatever the scripts set before.
		Time.timeScale = 1f;
		Application.levels = Levels;
		// A script's LoadLevel only records the name. LoadRequested does the load between frames,
		// not inside the script's own call.
		Application.loader = name => requested = name;
		Load(scene);
	}

	public static void Main(string[] args) {
		var game = new Game(args.Length > 0 ? args[0] : Levels[0]);
		string line;
		while ((line = Console.ReadLine()) != null)
			game.Run(line);
	}

	public void Load(string scene) {
		if (!Levels.Contains(scene)) {
			Console.WriteLine("no scene " + scene);
			return;
		}
		Engine.Unload(false);
		Application.loadedLevel = Array.IndexOf(Levels, scene);
		if (scene == "ChoseLevel")
			Scenes.ChoseLevel();
		else
			Scenes.Level();
		// One frame runs right after the build, so the new scene's scripts have started before the
		// next command.
		Engine.Frame(Step);
	}

	public void Run(string line) {
		// The line splits into at most two parts, so the argument keeps its spaces, as in "hit A
		// B".
		string[] words = line.Trim().Split(new[] { ' ' }, 2);
		string arg = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0]) {
		case "click": Click(arg); break;
		case "call": Call(arg); break;
		case "wait":
			// The invariant culture makes "0.5" parse the same on every locale.
			if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
				Wait(seconds);
			else
				Console.WriteLine("no seconds in " + line);
			break;
		case "hit": Hit(arg); break;
		case "show": Show(arg); break;
		case "load": Load(arg); break;
		case "": break;
		default: Console.WriteLine("unknown command " + words[0]); break;
		}
		// Every command, even an unknown one, ends by loading any scene a script asked for.
		LoadRequested();
	}

	// Loads the scene that a script asked for with Application.LoadLevel.
	void LoadRequested() {
		// The request is cleared before loading, so it is not loaded twice. A request made during
		// Load waits for the next check.
		string scene = requested;
		requested = null;
		if (scene != null)
			Load(scene);
	}

	// The active object of that name, else an inactive one.
	public static GameObject Named(string name) {
		GameObject[] all = Engine.Objects.Where(obj => obj.name == name).ToArray();
		// An active object is preferred. Among several with the same name, the first in
		// Engine.Objects wins.
		return all.FirstOrDefault(obj => obj.activeInHierarchy) ?? all.FirstOrDefault();
	}

	// The left button goes down with the pointer on the object, and comes up in the next frame.
	void Click(string name) {
		// GameObject.Find sees only active objects, so a hidden object reports "no active".
		GameObject obj = GameObject.Find(name);
		if (obj == null)
			Console.WriteLine("no active " + name);
		else {
			// The pointer is given as the object's offset from the main camera.
			Engine.Click(obj.transform.position - Camera.main.transform.position, Step);
			// A load asked for on the press runs before the release frame, so the release lands in
			// the new scene.
			LoadRequested();
			Engine.Frame(Step);
		}
	}

	void Wait(float seconds) {
		// The frame count is seconds / Step, rounded: "wait 1" runs 50 frames. 0.01 / 0.02 = 0.5
		// rounds to even, which is 0 frames. A negative wait runs none.
		for (int frame = (int)Math.Round(seconds / Step); frame > 0; frame--) {
			Engine.Frame(Step);
			// A scene change takes effect in the middle of the wait, not after it.
			LoadRequested();
		}
	}

	// What a UI button's OnClick does: the public method of the scene's active script of that type.
	void Call(string what) {
		// With no dot, dot is -1: type is "" and method is the whole text, so no script matches.
		int dot = what.LastIndexOf('.');
		// The type is matched by its short name, without a namespace.
		string type = what.Substring(0, Math.Max(dot, 0)), method = what.Substring(dot + 1);
		MonoBehaviour script = Engine.Objects.Where(obj => obj.activeInHierarchy)
			.SelectMany(obj => obj.GetComponents<MonoBehaviour>()).FirstOrDefault(s => s.GetType().Name == type);
		if (script == null || script.GetType().GetMethod(method) == null)
			Console.WriteLine("no active " + what);
		else
			Engine.Send(script, method);
	}

	// NAME and OTHER collide; OTHER comes from the scene, else from its prefab at NAME.
	void Hit(string names) {
		// The split is at the last space, so NAME may contain spaces but OTHER may not. With no
		// space, both names are the whole text.
		int cut = names.LastIndexOf(' ');
		GameObject obj = GameObject.Find(cut < 0 ? names : names.Substring(0, cut));
		string otherName = names.Substring(cut + 1);
		GameObject other = GameObject.Find(otherName);
		if (other == null && obj != null && Scenes.Prefabs.ContainsKey(otherName))
			other = UnityEngine.Object.Instantiate(Scenes.Prefabs[otherName], obj.transform.position, Quaternion.identity);
		if (obj == null || other == null) {
			Console.WriteLine("no active " + names);
			return;
		}
		// Each side gets OnCollisionEnter with a Collision naming the other side.
		foreach (MonoBehaviour script in obj.GetComponents<MonoBehaviour>())
			Engine.Send(script, "OnCollisionEnter", new Collision(other));
		foreach (MonoBehaviour script in other.GetComponents<MonoBehaviour>())
			Engine.Send(script, "OnCollisionEnter", new Collision(obj));
	}

	void Show(string name) {
		GameObject obj = Named(name);
		if (obj == null) {
			Console.WriteLine(name + ": none");
			return;
		}
		Console.WriteLine(name + ": active " + obj.activeInHierarchy + ", position " + obj.transform.position + ", scale " + obj.transform.localScale);
		foreach (Component part in obj.GetComponents<Component>()) {
			if (part is Text text)
				Console.WriteLine("  text: " + text.text);
			else if (part is Renderer renderer)
				Console.WriteLine("  color: " + renderer.material.color);
			else if (part is RectTransform rect)
				Console.WriteLine("  sizeDelta: " + rect.sizeDelta);
			else if (part is MonoBehaviour script)
				foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
					Console.WriteLine("  " + script.GetType().Name + "." + field.Name + " = " + Format(field.GetValue(script)));
		}
	}

	/// <summary>
	/// Arrays are formatted element by element. Reading the name of a destroyed object throws
	/// MissingReferenceException, which is shown as missing.
	/// </summary>
	static string Format(object value) {
		if (value == null)
			return "null";
		if (value is Array array)
			return "[" + string.Join(", ", array.Cast<object>().Select(Format)) + "]";
		if (value is UnityEngine.Object obj) {
			try {
				return obj.name + " (" + obj.GetType().Name + ")";
			} catch (MissingReferenceException) {
				return "missing (" + obj.GetType().Name + ")";
			}
		}
		// The invariant culture prints floats with a dot on every locale.
		return Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}

// The example's scenes, built in code as the Unity editor would wire them; art is blank.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {
	public static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();

	public static void Level() {
		Prefabs.Clear();
		Globals();
		Add<GameValues>(Make("GOGameValues"));

		GameObject camera = Make("Main Camera", null, 0, 0, -10);
		camera.tag = "MainCamera";
		Add<Camera>(camera);
		MoveCamera move = Add<MoveCamera>(camera);
		move.Speed = 5;
		move.Camera_Min_Location = new Vector3(-10, 0, -10);
		move.Camera_Max_Location = new Vector3(10, 0, -10);
		Wire(move, camera.transform);
		Box(move.ColliderBoxAllmap.gameObject, 200, 200).transform.position = new Vector3(0, 0, -5);
		move.ColliderBoxAllmap.gameObject.SetActive(false);

		GameObject gameUI = Make("GameUI");
		gameUI.tag = "UI_Game";
		Wave_Level1 waves = Add<Wave_Level1>(Make("Wave_Level1", null, -30, 10, 0));
		for (int wave = 1; wave <= 5; wave++)
			Field(waves, "Wave_" + wave).SetValue(waves, Prefab(Make("Wave_" + wave)));
		waves.Time_Max = 230;
		Wire(waves, gameUI.transform);
		waves.Canvas_Win_Lose.SetActive(false);

		Pause pause = Add<Pause>(Make("Pause"));
		pause.PauseAudio = Add<AudioSource>(Make("PauseAudio"));
		Wire(pause, gameUI.transform);
		pause.SpeedScane.text = "1x";
		Make("PauseMenuUI").tag = "UI_PauseMenuActiv";
	}

	// The player's global values: made once and kept across loads.
	static GO_Global_Var Globals() {
		GameObject obj = GameObject.Find("GO_Global_Var");
		if (obj == null) {
			obj = Make("GO_Global_Var");
			Add<GO_Global_Var>(obj);
			Object.DontDestroyOnLoad(obj);
		}
		return obj.GetComponent<GO_Global_Var>();
	}

	static GameObject Make(string name, Transform parent = null) {
		return Make(name, parent, parent == null ? 0 : parent.position.x, parent == null ? 0 : parent.position.y, parent == null ? 0 : parent.position.z);
	}

	static GameObject Make(string name, Transform parent, float x, float y, float z) {
		var obj = new GameObject(name);
		obj.transform.position = new Vector3(x, y, z);
		obj.transform.parent = parent;
		return obj;
	}

	static T Add<T>(GameObject obj) where T : Component, new() {
		return obj.AddComponent<T>();
	}

	static GameObject Box(GameObject obj, float width, float height) {
		Add<Collider>(obj);
		obj.transform.localScale = new Vector3(width, height, 1);
		return obj;
	}

	static GameObject Prefab(GameObject root) {
		Prefabs[root.name] = Engine.Prefab(root);
		return root;
	}

	static FieldInfo Field(object script, string start) {
		foreach (FieldInfo field in script.GetType().GetFields())
			if (field.Name.StartsWith(start))
				return field;
		return null;
	}

	// Fills each empty GameObject, Transform, Text and Image field of the script with a new object named after it.
	static void Wire(MonoBehaviour script, Transform parent) {
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
			System.Type type = field.FieldType;
			if (field.GetValue(script) != null || (type != typeof(GameObject) && type != typeof(Transform) && type != typeof(Text) && type != typeof(Image)))
				continue;
			GameObject obj = Make(field.Name, parent);
			if (type == typeof(GameObject))
				field.SetValue(script, obj);
			else if (type == typeof(Transform))
				field.SetValue(script, obj.transform);
			else if (type == typeof(Text))
				field.SetValue(script, Add<Text>(obj));
			else {
				Image image = Add<Image>(obj);
				image.sprite = new Sprite { name = field.Name };
				field.SetValue(script, image);
			}
		}
	}
}

// The example's scenes, built in code as the Unity editor would wire them; art is blank.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {
	/// <summary>
	/// Holds each prefab root by its name, so a later prefab with the same name replaces the
	/// earlier entry; the roots stay out of the scene.
	/// </summary>
	public static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();

	/// <summary>
	/// The steps run in a fixed order: globals and values first, then the prefabs the build points
	/// need, then the camera, route, bullets, waves, pause and map.
	/// </summary>
	public static void Level() {
		// Drops the prefabs of any earlier call before this scene adds its own.
		Prefabs.Clear();
		// Reuses a GO_Global_Var kept from an earlier load, so the radii and cost read below come
		// from it.
		GO_Global_Var globals = Globals();
		GameValues values = Add<GameValues>(Make("GOGameValues"));

		GameObject sound = Prefab(Make("Sounds_Building"));
		Add<AudioSource>(sound);
		// The four stage prefabs are shared by all four constructions.
		GameObject[] stages = new GameObject[4];
		for (int i = 0; i < 4; i++)
			stages[i] = Prefab(Make("PrefabMachineGunStage" + (i + 1)));
		// The order T, R, L, F gives indexes 0 to 3, which BuildPoint hands to the Machine,
		// Rocket, Laser and Magic buttons.
		GameObject[] constructions = {
			Construction("Construction_T", stages, Kind<Tower_T_lvl1_update, Tower_T_lvl2_update>("T", globals.Radius_T_T_lvl_1, globals.Radius_T_T_lvl_2, sound)),
			Construction("Construction_R", stages, Kind<Tower_R_lvl1_update, Tower_R_lvl2_update>("R", globals.Radius_T_R_lvl_1, globals.Radius_T_R_lvl_2, sound)),
			Construction("Construction_L", stages, Kind<Tower_L_lvl1_update, Tower_L_lvl2_update>("L", globals.Radius_T_L_lvl_1, globals.Radius_T_L_lvl_2, sound)),
			Construction("Construction_F", stages, Kind<Tower_F_lvl1_update, Tower_F_lvl2_update>("F", globals.Radius_T_F_lvl_1, globals.Radius_T_F_lvl_2, sound)) };
		// The build points come before Main Camera: a point's Update sees a click before PointCreationTower's does.
		for (int i = 0; i < 2; i++)
			BuildPoint(i, -10 + 20 * i, 5, globals, values, constructions);

		// At z -10 the camera's rays start in front of every collider made here.
		GameObject camera = Make("Main Camera", null, 0, 0, -10);
		camera.tag = "MainCamera";
		Add<Camera>(camera);
		// Has one flag per build point, matching the two points made above.
		Add<PointCreationTower>(camera).ChosenStructurePoint = new bool[2];
		MoveCamera move = Add<MoveCamera>(camera);
		move.Speed = 5;
		move.Camera_Min_Location = new Vector3(-10, 0, -10);
		move.Camera_Max_Location = new Vector3(10, 0, -10);
		// Creates the camera script's empty fields as children of the camera, ColliderBoxAllmap
		// among them.
		Wire(move, camera.transform);
		// At z -5 with depth 1, its near face is -5.5, in front of the build points' -0.5. When
		// active, the ray hits it first.
		Box(move.ColliderBoxAllmap.gameObject, 200, 200).transform.position = new Vector3(0, 0, -5);
		move.ColliderBoxAllmap.gameObject.SetActive(false);

		// The corners are tagged Point1 in the order Point1_1 to Point1_4.
		float[,] route = { { -20, 10 }, { -20, -10 }, { 20, -10 }, { 20, 10 } };
		for (int i = 0; i < 4; i++)
			Make("Point1_" + (i + 1), null, route[i, 0], route[i, 1], 0).tag = "Point1";
		GameObject audioDead = Prefab(Make("Audio_Dead"));
		Add<AudioSource>(audioDead);
		foreach (string bullet in new[] { "Patron_T_LVL1", "Patron_T_LVL2", "Rocket_Bullet_LVL1", "Rocket_Bullet_LVL2", "Laser_Bullet_LVL1", "Laser_Bullet_LVL2" })
			Prefab(Make(bullet));

		GameObject gameUI = Make("GameUI");
		gameUI.tag = "UI_Game";
		Wave_Level1 waves = Add<Wave_Level1>(Make("Wave_Level1", null, -30, 10, 0));
		// Wave n holds n mobs, spaced 2 apart leftward from x -30; wave 3 has mobs at -30, -32 and
		// -34.
		for (int wave = 1; wave <= 5; wave++) {
			GameObject prefab = Make("Wave_" + wave, null, -30, 10, 0);
			for (int i = 0; i < wave; i++)
				Mob(prefab.transform, -30 - 2 * i, audioDead);
			// Fills the first public field whose name begins with "Wave_" plus the number. The
			// wave and its mobs leave the scene as a prefab.
			Field(waves, "Wave_" + wave).SetValue(waves, Prefab(prefab));
		}
		waves.Time_Max = 230;
		// The Wave_ fields are already set, so Wire only creates the ones still null,
		// Canvas_Win_Lose among them.
		Wire(waves, gameUI.transform);
		waves.Canvas_Win_Lose.SetActive(false);

		Pause pause = Add<Pause>(Make("Pause"));
		pause.PauseAudio = Add<AudioSource>(Make("PauseAudio"));
		// SpeedScane is a Text that Wire creates, so it can be set only after this call.
		Wire(pause, gameUI.transform);
		pause.SpeedScane.text = "1x";
		Make("PauseMenuUI").tag = "UI_PauseMenuActiv";

		// Its near face at z 0.5 lies behind the build points' -0.5, so a click on a point hits
		// the point.
		Box(Make("Map", null, 0, 0, 1), 200, 200).tag = "Map";
		Add<Rocket_BulletUlta>(Make("Rocket_BulletUlta", null, 25, 40, 0)).Patricle = Prefab(Make("Patricle"));

	}

	/// <summary>
	/// Each mob is a child of its wave at the wave's y, starting at full health.
	/// </summary>
	static void Mob(Transform wave, float x, GameObject audioDead) {
		GameObject obj = Make("Mob", wave, x, wave.position.y, 0);
		obj.tag = "mob";
		Mob mob = Add<Mob>(obj);
		mob.HP = mob.MaxHP = 100;
		mob.speed = 4;
		mob.Audio_Dead = audioDead;
		mob.MaskaHP = Make("MaskaHP", obj.transform);
		Add<RectTransform>(mob.MaskaHP).sizeDelta = new Vector2(1, 1);
	}

	// A build point and its build menu with the four buy buttons, each with its kind's construction; on the second point
	// "Machine gun" is a MoneyBatton.
	static void BuildPoint(int index, float x, float y, GO_Global_Var globals, GameValues values, GameObject[] constructions) {
		// Names end in 0 or 1 but share one tag; the 2 by 2 box at z 0 is what clicks hit.
		GameObject point = Box(Make("The point is chosen" + index, null, x, y, 0), 2, 2);
		point.tag = "The point is chosen";
		ThePointIsChosen1 chosen = Add<ThePointIsChosen1>(point);
		chosen.MyIndexP_I_C = (byte)index;
		// At z -1, the menu sits in front of its point.
		chosen.TemplateCreationTower = Make("TemplateCreationTower", null, x, y, -1);
		Wire(Add<Template_Creation_of_tower>(chosen.TemplateCreationTower), chosen.TemplateCreationTower.transform);
		Transform menu = chosen.TemplateCreationTower.transform;
		// Only point 1 gets the MoneyBatton, with its cost and the game values.
		if (index == 1) {
			MoneyBatton money = Button<MoneyBatton>("Machine gun", menu, -2, 2, chosen, constructions[0]);
			money.Cost = globals.Cost_MachineGunLVL1;
			money.GOScaneValues = values;
		} else
			Button<MachineButton>("Machine gun", menu, -2, 2, chosen, constructions[0]);
		Button<RocketButton>("Rocket gun", menu, 2, 2, chosen, constructions[1]);
		Button<LaserButton>("Laser gun", menu, -2, -2, chosen, constructions[2]);
		Button<FreezingButton>("Magic gun", menu, 2, -2, chosen, constructions[3]);
		// The menu starts hidden.
		chosen.TemplateCreationTower.SetActive(false);
	}

	// A buy button on the menu, holding its point as TPIC and MyPointIsCh, and the construction it starts.
	static T Button<T>(string name, Transform menu, float x, float y, ThePointIsChosen1 chosen, GameObject construction) where T : MonoBehaviour, new() {
		// Offsets are taken from the menu's position, so point 0's menu at (-10, 5) puts "Machine
		// gun" at (-12, 7, -1).
		GameObject obj = Box(Make(name, menu, menu.position.x + x, menu.position.y + y, -1), 1.5f, 1.5f);
		Add<Renderer>(obj);
		T button = Add<T>(obj);
		// Each field is found by name prefix, the first match in GetFields order.
		Field(button, "TPIC").SetValue(button, chosen);
		Field(button, "MyPointIsCh").SetValue(button, chosen.gameObject);
		Field(button, "Obj_Tower_lvl1").SetValue(button, construction);
		return button;
	}

	// The prefab of a tower under construction: four stages, then the level-1 tower.
	static GameObject Construction(string name, GameObject[] stages, GameObject tower) {
		GameObject obj = Make(name);
		PointConstrectionPercent construction = Add<PointConstrectionPercent>(obj);
		construction.PrefabMachineGunStage1 = stages[0];
		construction.PrefabMachineGunStage2 = stages[1];
		construction.PrefabMachineGunStage3 = stages[2];
		construction.PrefabMachineGunStage4 = stages[3];
		// Stage5 is the finished level-1 tower of the kind.
		construction.PrefabMachineGunStage5 = tower;
		construction.MaskaPCP = Bar(obj);
		// Making the root a prefab also takes its MaskaPCP child out of the scene.
		return Prefab(obj);
	}

	static GameObject Bar(GameObject obj) {
		GameObject bar = Make("MaskaPCP", obj.transform);
		Add<RectTransform>(bar);
		return bar;
	}

	// The level-1 tower prefab of a kind; each level's upgrade in progress leaves the next level, level 3 a plain tower.
	static GameObject Kind<Level1, Level2>(string kind, Vector3 radius1, Vector3 radius2, GameObject sound)
		where Level1 : MonoBehaviour, new() where Level2 : MonoBehaviour, new() {
		GameObject level3 = Prefab(Box(Make("Tower_" + kind + "_lvl3"), 2, 2));
		GameObject level2 = Tower<Level2>("Tower_" + kind + "_lvl2", Upgrade("Upgrade_" + kind + "_lvl3", level3), radius2, sound);
		return Tower<Level1>("Tower_" + kind + "_lvl1", Upgrade("Upgrade_" + kind + "_lvl2", level2), radius1, sound);
	}

	/// <summary>
	/// For kind T, Upgrade_T_lvl2 leads to Tower_T_lvl2, and Upgrade_T_lvl3 leads to Tower_T_lvl3.
	/// </summary>
	static GameObject Upgrade(string name, GameObject tower) {
		GameObject obj = Make(name);
		Update_Tower_Percent percent = Add<Update_Tower_Percent>(obj);
		// Object points at the upgrade's own transform, and Stage1 holds the tower it leaves.
		percent.Object = obj.transform;
		percent.PrefabMachineGunStage1 = tower;
		percent.MaskaPCP = Bar(obj);
		return Prefab(obj);
	}

	// A tower: its radius, and its info canvas with the texts, the next-level button and the next-level template.
	static GameObject Tower<T>(string name, GameObject next, Vector3 radius, GameObject sound) where T : MonoBehaviour, new() {
		GameObject tower = Box(Make(name), 2, 2);
		T script = Add<T>(tower);
		Field(script, "Obj_Tower_lvl").SetValue(script, next);
		Field(script, "Sounds_Building").SetValue(script, sound);
		GameObject canvas = Make("CanvasVar", tower.transform);
		// CanvasVar is set before Wire, so Wire leaves it and creates only the remaining fields
		// under the canvas.
		Field(script, "CanvasVar").SetValue(script, canvas);
		Wire(script, canvas.transform);
		// Button_nextlvl is a Transform that Wire creates; it gets a 1 by 1 collider at a fixed
		// world position.
		GameObject button = Box(((Transform)Field(script, "Button_nextlvl").GetValue(script)).gameObject, 1, 1);
		button.transform.position = new Vector3(2.5f, 2, -1);
		button.tag = "UI_ButtonTower";
		((GameObject)Field(script, "Radius_ScaleThis").GetValue(script)).transform.localScale = radius;
		((GameObject)Field(script, "Button_Shablon").GetValue(script)).SetActive(false);
		// The canvas is hidden once its parts are set.
		canvas.SetActive(false);
		return Prefab(tower);
	}

	// The upgrade room: each of its GameObject, Image and Text fields filled by an object of that name on its canvas.
	public static void ChoseLevel() {
		Prefabs.Clear();
		Globals();
		GameObject obj = Make("Update_Gun_Room");
		Update_Gun_Room room = Add<Update_Gun_Room>(obj);
		// While disabled, Engine.Frame neither starts nor updates this script.
		Add<Controller_Chose_LVL>(obj).enabled = false;
		room.Update_Canvas = Make("Update_Canvas");
		Wire(room, room.Update_Canvas.transform);
		// Every public Chose_ and Already_Bought_ field is read as a GameObject that Wire created,
		// then hidden.
		foreach (FieldInfo field in typeof(Update_Gun_Room).GetFields())
			if (field.Name.StartsWith("Chose_") || field.Name.StartsWith("Already_Bought_"))
				((GameObject)field.GetValue(room)).SetActive(false);
	}

	// The player's global values: made once and kept across loads.
	static GO_Global_Var Globals() {
		// Looks the object up by name, so a copy kept by DontDestroyOnLoad is found instead of
		// made twice.
		GameObject obj = GameObject.Find("GO_Global_Var");
		if (obj == null) {
			obj = Make("GO_Global_Var");
			Add<GO_Global_Var>(obj);
			// Engine.Unload(false) spares the tree whose root is kept.
			Object.DontDestroyOnLoad(obj);
		}
		return obj.GetComponent<GO_Global_Var>();
	}

	static GameObject Make(string name, Transform parent = null) {
		// Without a parent, the object starts at the origin; with one, it starts at the parent's
		// position.
		Vector3 at = parent == null ? new Vector3(0, 0, 0) : parent.position;
		return Make(name, parent, at.x, at.y, at.z);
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

	/// <summary>
	/// Raycast reads the box from position and localScale, so depth is always 1.
	/// </summary>
	static GameObject Box(GameObject obj, float width, float height) {
		Add<Collider>(obj);
		obj.transform.localScale = new Vector3(width, height, 1);
		return obj;
	}

	static GameObject Prefab(GameObject root) {
		// Engine.Prefab takes the root and all its descendants out of the scene; only the root is
		// recorded, under its name.
		Prefabs[root.name] = Engine.Prefab(root);
		return root;
	}

	/// <summary>
	/// Returns the first public field whose name begins with start, or null if none does.
	/// </summary>
	static FieldInfo Field(object script, string start) {
		foreach (FieldInfo field in script.GetType().GetFields())
			if (field.Name.StartsWith(start))
				return field;
		return null;
	}

	// Fills each empty GameObject, Transform, Text and Image field of the script with a new object named after it.
	static void Wire(MonoBehaviour script, Transform parent) {
		// DeclaredOnly skips fields inherited from a base class.
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
			System.Type type = field.FieldType;
			// Only null fields of the four supported types are filled; set fields and other types
			// are left as they are.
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
				// Each Image gets a new Sprite named after its field.
				image.sprite = new Sprite { name = field.Name };
				field.SetValue(script, image);
			}
		}
	}
}

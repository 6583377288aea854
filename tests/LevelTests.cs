using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelTests {
	/// <summary>
	/// xUnit makes a new instance for each test, so this runs once per test. Game's constructor
	/// unloads every object, kept ones too, resets timeScale to 1 and runs the scene's first frame.
	/// </summary>
	readonly Game game = new Game("Scene2_lvl1_new");
	/// <summary>
	/// Seconds the test has asked for so far. Only At moves it, so frames run by clicks are not
	/// counted.
	/// </summary>
	float now;

	// Runs the game until the test's clock reads that many seconds (clicks leave the clock as it is).
	void At(float seconds) {
		// Wait rounds (seconds - now) / 0.02 to whole frames. From 0, At(0.02f) runs one frame,
		// and At(6) from 5 runs 50. A span under half a frame, or a negative one, runs none, yet
		// now still moves.
		game.Run("wait " + (seconds - now).ToString(System.Globalization.CultureInfo.InvariantCulture));
		now = seconds;
	}

	static T Script<T>(string name) {
		// If no object has that name, Named gives null and this throws NullReferenceException. A
		// missing component gives null.
		return Game.Named(name).GetComponent<T>();
	}

	[Fact]
	public void WavesComeOnTimeAndTheLevelEnds() {
		// Load already ran one frame, so this is the second. By then every script has had Start
		// and Update, and the first wave must already be out.
		At(0.02f);
		Text text = Script<Text>("Text_Wave");
		Assert.NotNull(GameObject.Find("Wave_1(Clone)"));
		Assert.Equal("WAVE: 1/5", text.text);
		// Each pair is a wave number and the second it is due. Checking one second before and one
		// after allows for frame rounding.
		foreach (int[] wave in new[] { new[] { 2, 30 }, new[] { 3, 90 }, new[] { 4, 120 }, new[] { 5, 200 } }) {
			At(wave[1] - 1);
			Assert.Null(GameObject.Find("Wave_" + wave[0] + "(Clone)"));
			At(wave[1] + 1);
			Assert.NotNull(GameObject.Find("Wave_" + wave[0] + "(Clone)"));
			Assert.Equal("WAVE: " + wave[0] + "/5", text.text);
		}
		// The result canvas stays hidden at 229 s and is shown by 230.6 s, with Wave_Level1 still
		// present. By 233 s Wave_Level1 is gone while the canvas stays.
		At(229);
		Assert.False(Game.Named("Canvas_Win_Lose").activeSelf);
		At(230.6f);
		Assert.True(Game.Named("Canvas_Win_Lose").activeSelf);
		Assert.NotNull(GameObject.Find("Wave_Level1"));
		At(233);
		Assert.Null(GameObject.Find("Wave_Level1"));
		Assert.True(Game.Named("Canvas_Win_Lose").activeSelf);
	}

	[Fact]
	public void CameraScrollsWithinItsBoundsWhileAButtonIsHeld() {
		At(0.02f);
		Transform camera = Camera.main.transform;
		MoveCamera move = camera.GetComponent<MoveCamera>();
		GameObject box = move.ColliderBoxAllmap.gameObject;
		game.Run("call MoveCamera.PresedLeft");
		// The full-map box is active only while a direction is held, and each OFF call hides it
		// again.
		Assert.True(box.activeSelf);
		At(1.02f);
		// The camera starts at x 0, so one held second to the left puts it at -Speed, to two
		// decimals.
		Assert.Equal(-move.Speed, camera.position.x, 2);
		At(5);
		// Movement comes in 0.02 s steps, so the stop at the minimum can overshoot by up to one
		// step of Speed * 0.02.
		Assert.InRange(camera.position.x, move.Camera_Min_Location.x - move.Speed * Game.Step, move.Camera_Min_Location.x);
		game.Run("call MoveCamera.PresedLeftOFF");
		Assert.False(box.activeSelf);
		game.Run("call MoveCamera.PresedRight");
		Assert.True(box.activeSelf);
		At(6);
		Assert.Equal(-5, camera.position.x, 0);
		game.Run("call MoveCamera.PresedRightOFF");
		At(7);
		Assert.Equal(-5, camera.position.x, 0);
		Assert.False(box.activeSelf);
		game.Run("call MoveCamera.PresedRight");
		At(12);
		Assert.InRange(camera.position.x, move.Camera_Max_Location.x, move.Camera_Max_Location.x + move.Speed * Game.Step);
	}

	[Fact]
	public void PauseStopsTimeAndTheGameGoesOnAtTheChosenSpeed() {
		At(1);
		Wave_Level1 waves = Script<Wave_Level1>("Wave_Level1");
		GameObject menu = Game.Named("PauseMenuUI"), gameUI = Game.Named("GameUI");
		Assert.False(menu.activeSelf);
		game.Run("call Pause.PauseActiv");
		Assert.True(menu.activeSelf);
		Assert.False(gameUI.activeSelf);
		Assert.True(Script<AudioSource>("PauseAudio").isPlaying);
		float clock = waves.Time_All;
		// Frames still run during this wait. Time_All can stay the same only because Engine.Frame
		// multiplies each step by Time.timeScale, giving a deltaTime of 0 when that is 0.
		At(3);
		Assert.Equal(clock, waves.Time_All);
		game.Run("call Pause.PauseContinue");
		Assert.False(menu.activeSelf);
		Assert.True(gameUI.activeSelf);
		At(4);
		Assert.Equal(clock + 1, waves.Time_All, 2);
		game.Run("call Pause.SpeedScane1_2x");
		Assert.Equal("2x", Script<Text>("SpeedScane").text);
		// Pausing and going on again must keep the chosen 2x speed rather than reset it.
		game.Run("call Pause.PauseActiv");
		game.Run("call Pause.PauseContinue");
		At(5);
		// From 4 s to 5 s at 2x adds two seconds: clock + 1 + 2 = clock + 3.
		Assert.Equal(clock + 3, waves.Time_All, 2);
		game.Run("call Pause.SpeedScane1_2x");
		Assert.Equal("1x", Script<Text>("SpeedScane").text);
		Assert.Equal(1f, Time.timeScale);

		game.Run("call Pause.PauseActiv");
		// Restart goes through Application.LoadLevel, which only records the scene name. Run loads
		// it right after the command, so the new scene is in place before the next line.
		game.Run("call Pause.RestartScane");
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(GameObject.Find("Wave_2(Clone)"));
		// Reloading builds new objects, so the same name now gives a different script instance.
		Assert.NotSame(waves, Script<Wave_Level1>("Wave_Level1"));
		Assert.Equal("WAVE: 1/5", Script<Text>("Text_Wave").text);
		game.Run("call Pause.SpeedScane1_2x");
		// WorldMap loads ChoseLevel. The unload there removes every object not kept, Wave_Level1
		// among them.
		game.Run("call Pause.WorldMap");
		Assert.NotNull(GameObject.Find("Update_Canvas"));
		Assert.Null(GameObject.Find("Wave_Level1"));
		Assert.Equal(1f, Time.timeScale);
	}

	/// <summary>
	/// Convert.ToInt32 also takes the float radius fields, so 5f gives 5. A misspelt name makes
	/// GetField return null, and the test throws.
	/// </summary>
	static int Value(string name) {
		GO_Global_Var globals = Script<GO_Global_Var>("GO_Global_Var");
		return System.Convert.ToInt32(typeof(GO_Global_Var).GetField(name).GetValue(globals));
	}

	/// <summary>
	/// Matches the exact name on every scene object, active or not. Objects taken out by a due
	/// Destroy or by an unload no longer count.
	/// </summary>
	static int Count(string name) {
		return Engine.Objects.Count(obj => obj.name == name);
	}

	[Fact]
	public void ABuildPointOpensItsMenuAndAClickElsewhereClosesIt() {
		At(0.02f);
		GameObject menu0 = Script<ThePointIsChosen1>("The point is chosen0").TemplateCreationTower;
		GameObject menu1 = Script<ThePointIsChosen1>("The point is chosen1").TemplateCreationTower;
		game.Run("click The point is chosen0");
		At(0.5f);
		Assert.True(menu0.activeSelf);
		// By 0.5 s the opened menu has grown to full scale and shows each kind's level-1 price.
		Assert.True(menu0.transform.localScale.x >= 1);
		Template_Creation_of_tower prices = menu0.GetComponent<Template_Creation_of_tower>();
		Assert.Equal("" + Value("Cost_MachineGunLVL1"), prices.Cost_Terrel.text);
		Assert.Equal("" + Value("Cost_MachineRocketLVL1"), prices.Cost_Rocket.text);
		Assert.Equal("" + Value("Cost_MachineLaserLVL1"), prices.Cost_Laser.text);
		Assert.Equal("" + Value("Cost_MachineFreezingLVL1"), prices.Cost_Ice.text);

		game.Run("click Map");
		At(0.6f);
		Assert.False(menu0.activeSelf);
		game.Run("click The point is chosen0");
		At(0.7f);
		Assert.True(menu0.activeSelf);
		// Reopened, the menu grows from small again: 0.2 s after the click its scale is between
		// 0.1 and 0.5, and by 1.5 s it is full.
		Assert.InRange(menu0.transform.localScale.x, 0.1f, 0.5f);
		At(1.5f);
		Assert.True(menu0.transform.localScale.x >= 1);
		Assert.Equal("" + Value("Cost_MachineGunLVL1"), prices.Cost_Terrel.text);

		game.Run("click The point is chosen1");
		At(1.6f);
		Assert.False(menu0.activeSelf);
		Assert.True(menu1.activeSelf);
		// Choosing the second point closes the first point's menu. ChosenStructurePoint then marks
		// only index 1.
		Assert.Equal(new[] { false, true }, Camera.main.GetComponent<PointCreationTower>().ChosenStructurePoint);
	}

	[Theory]
	[InlineData(0, "Machine gun", "MachineGun", "Cost_MachineGunLVL1", "T")]
	[InlineData(0, "Rocket gun", "RocketGun", "Cost_MachineRocketLVL1", "R")]
	[InlineData(0, "Laser gun", "LaserGun", "Cost_MachineLaserLVL1", "L")]
	[InlineData(0, "Magic gun", "FreezingGun", "Cost_MachineFreezingLVL1", "F")]
	[InlineData(1, "Machine gun", "MachineGun", "Cost_MachineGunLVL1", "T")]
	public void ABuyButtonSellsItsTowerOnlyForMoneyEnough(int index, string button, string gun, string cost, string kind) {
		At(0.02f);
		GameValues values = Script<GameValues>("GOGameValues");
		ThePointIsChosen1 point = Script<ThePointIsChosen1>("The point is chosen" + index);
		game.Run("click The point is chosen" + index);
		At(0.1f);
		GameObject obj = GameObject.Find(button);
		MonoBehaviour script = obj.GetComponent<MonoBehaviour>();
		int price = Value(cost);
		// One short of the price. A few frames let the button turn gray, then a click spends
		// nothing, sets no flag, keeps the point shown and builds no construction.
		values.ScaneMoney = price - 1;
		At(0.14f);
		Assert.Equal(Color.gray, obj.GetComponent<Renderer>().material.color);
		game.Run("click " + button);
		Assert.Equal(price - 1, values.ScaneMoney);
		Assert.False((bool)script.GetType().GetField(gun).GetValue(script));
		Assert.True(point.gameObject.activeSelf);
		Assert.Equal(0, Count("Construction_" + kind + "(Clone)"));

		// With exactly the price, the button turns white. A click spends all of it, for example
		// 100 of 100 for the machine gun, and hides the point and its menu.
		values.ScaneMoney = price;
		At(0.2f);
		Assert.Equal(Color.white, obj.GetComponent<Renderer>().material.color);
		game.Run("click " + button);
		Assert.Equal(0, values.ScaneMoney);
		Assert.True((bool)script.GetType().GetField(gun).GetValue(script));
		Assert.True(point.Activation);
		Assert.False(point.gameObject.activeSelf);
		Assert.False(point.TemplateCreationTower.activeSelf);
		Assert.Equal(new[] { false, false }, Camera.main.GetComponent<PointCreationTower>().ChosenStructurePoint);
		// The construction site appears at the build point's position.
		Assert.Equal(point.transform.position, GameObject.Find("Construction_" + kind + "(Clone)").transform.position);
	}

	[Fact]
	public void ATowerIsBuiltInStagesAndAnUpgradeLeavesTheNextTowerOnce() {
		// No At runs first, so the only frames are the one Load ran and the two that each click
		// adds.
		game.Run("click The point is chosen0");
		game.Run("click Machine gun");
		PointConstrectionPercent construction = Script<PointConstrectionPercent>("Construction_T(Clone)");
		GameObject site = construction.gameObject;
		RectTransform bar = construction.MaskaPCP.GetComponent<RectTransform>();
		var stages = new System.Collections.Generic.List<float> { construction.Start_TimeInt };
		GameObject stage = construction.PMGS1;
		Assert.NotNull(stage);
		float size = 0;
		// Steps one frame at a time until the level-1 tower appears. Whenever the latest stage
		// field set changes, it records Start_TimeInt and checks that the previous stage object
		// has been removed.
		while (Count("Tower_T_lvl1(Clone)") == 0) {
			At(now + Game.Step);
			Assert.True(bar.sizeDelta.x >= size);
			size = bar.sizeDelta.x;
			GameObject shown = construction.PMGS4 ?? construction.PMGS3 ?? construction.PMGS2 ?? construction.PMGS1;
			if (shown != stage) {
				stages.Add(construction.Start_TimeInt);
				Assert.DoesNotContain(stage, Engine.Objects);
				stage = shown;
			}
		}
		stages.Add(construction.Start_TimeInt);
		// Stages change at 3, 5 and 7, and the tower comes at 10.
		Assert.Equal(new float[] { 0, 3, 5, 7, 10 }, stages);
		At(now + Game.Step);
		Assert.DoesNotContain(site, Engine.Objects);
		Assert.DoesNotContain(stage, Engine.Objects);

		// An upgrade placed by hand leaves no level-2 tower after 2.4 s and exactly one after 2.6
		// s, with the upgrade object gone. Three seconds later there is still only one.
		Object.Instantiate(Scenes.Prefabs["Upgrade_T_lvl2"], new Vector3(0, -15, 0), Quaternion.identity);
		At(now + 2.4f);
		Assert.Equal(0, Count("Tower_T_lvl2(Clone)"));
		At(now + 0.2f);
		Assert.Equal(1, Count("Tower_T_lvl2(Clone)"));
		Assert.Equal(0, Count("Upgrade_T_lvl2(Clone)"));
		At(now + 3);
		Assert.Equal(1, Count("Tower_T_lvl2(Clone)"));
	}

	[Theory]
	[InlineData("T", "Cost_MachineGunLVL2", "Cost_MachineGunLVL3")]
	[InlineData("R", "Cost_MachineRocketLVL2", "Cost_MachineRocketLVL3")]
	[InlineData("L", "Cost_MachineLaserLVL2", "Cost_MachineLaserLVL3")]
	[InlineData("F", "Cost_MachineFreezingLVL2", "Cost_MachineFreezingLVL3")]
	public void ASelectedTowerShowsItsStatsAndUpgradesWhenBoughtAndPaid(string kind, string cost2, string cost3) {
		const string level1 = "of the 1st level", level2 = "of the 2nd level";
		At(6);
		GO_Global_Var globals = Script<GO_Global_Var>("GO_Global_Var");
		GameValues values = Script<GameValues>("GOGameValues");
		GameObject tower = Object.Instantiate(Scenes.Prefabs["Tower_" + kind + "_lvl1"], new Vector3(0, -5, 0), Quaternion.identity);
		MonoBehaviour script = tower.GetComponent<MonoBehaviour>();
		Text info = (Text)script.GetType().GetField("MyTowerInfo").GetValue(script);
		GameObject radius = (GameObject)script.GetType().GetField("Radius_ScaleThis").GetValue(script);
		// Money equal to the level-2 price, so only the missing flag can block the first click.
		values.ScaneMoney = Value(cost2);

		game.Run("click Tower_" + kind + "_lvl1(Clone)");
		At(6.1f);
		Assert.True(radius.activeInHierarchy);
		Assert.Contains(level1, info.text);
		Assert.Contains("radius:" + Value("T_" + kind + "_Radius_1") + "meter", info.text);
		Assert.Contains("" + Value(cost2), ((Text)script.GetType().GetField("TowerUpdateCost").GetValue(script)).text);
		if (kind != "F")
			Assert.Contains("Damage:" + Value("T_" + kind + "_Damage_1"), info.text);

		game.Run("click Button_nextlvl");
		At(6.2f);
		Assert.Contains(level1, info.text);
		// Setting the bought flag by reflection still leaves the tower at level 1 while money is
		// one short.
		typeof(GO_Global_Var).GetField("Using_Tower_T_" + kind + "2").SetValue(globals, true);
		values.ScaneMoney = Value(cost2) - 1;
		game.Run("click Button_nextlvl");
		At(6.3f);
		Assert.Contains(level1, info.text);

		values.ScaneMoney = Value(cost2);
		game.Run("click Button_nextlvl");
		At(6.4f);
		// With the flag and the full price, this click only shows the level-2 stats. The next
		// click pays, leaving 0, and places one Upgrade object and one building sound.
		Assert.Contains(level2, info.text);
		Assert.Contains("radius:" + Value("T_" + kind + "_Radius_2") + "meter", info.text);
		game.Run("click Button_nextlvl");
		Assert.Equal(0, values.ScaneMoney);
		Assert.Equal(1, Count("Upgrade_" + kind + "_lvl2(Clone)"));
		Assert.Equal(1, Count("Sounds_Building(Clone)"));
		At(6.6f);
		// The old tower is gone within 0.2 s of the paid click.
		Assert.DoesNotContain(tower, Engine.Objects);

		// By 9.5 s, over the 2.6 s that the upgrade test above needs, the level-2 tower stands and
		// shows the level-3 price.
		At(9.5f);
		game.Run("click Tower_" + kind + "_lvl2(Clone)");
		At(9.6f);
		script = GameObject.Find("Tower_" + kind + "_lvl2(Clone)").GetComponent<MonoBehaviour>();
		info = (Text)script.GetType().GetField("MyTowerInfo").GetValue(script);
		Assert.Contains(level2, info.text);
		Assert.Contains("" + Value(cost3), ((Text)script.GetType().GetField("TowerUpdateCost").GetValue(script)).text);
		radius = (GameObject)script.GetType().GetField("Radius_ScaleThis").GetValue(script);
		Assert.True(radius.activeInHierarchy);
		// A click on the map hides the radius of the selected tower.
		game.Run("click Map");
		At(9.7f);
		Assert.False(radius.activeInHierarchy);
	}

	[Fact]
	public void AMobWalksTheRouteInNameOrder() {
		At(0.04f);
		Mob mob = GameObject.Find("Mob").GetComponent<Mob>();
		GameObject[] route = { GameObject.Find("Point1_1"), GameObject.Find("Point1_2"), GameObject.Find("Point1_3"), GameObject.Find("Point1_4") };
		Vector3 start = mob.transform.position;
		At(1.04f);
		Assert.Same(route[0], mob.NextPoint);
		// After one second the mob has gone speed units toward the first point, to one decimal, so
		// speed is per second.
		Assert.Equal(mob.speed, Vector3.Distance(start, mob.transform.position), 1);
		for (int i = 1; i < route.Length; i++) {
			// Waits frame by frame until the next point changes. At that moment the mob must be
			// within 1 unit of the point it just reached.
			while (mob.NextPoint == route[i - 1])
				At(now + Game.Step);
			Assert.Same(route[i], mob.NextPoint);
			Assert.True(Vector3.Distance(mob.transform.position, route[i - 1].transform.position) < 1);
		}
		// Twenty more seconds leave it exactly on the last point, since MoveTowards stops at the
		// target without passing it.
		At(now + 20);
		Assert.Equal(route[3].transform.position, mob.transform.position);
	}

	[Fact]
	public void EachBulletKindTakesItsTowerLevelsDamageAndAKillPays() {
		At(0.04f);
		Mob mob = GameObject.Find("Mob").GetComponent<Mob>();
		RectTransform bar = mob.MaskaHP.GetComponent<RectTransform>();
		string[][] bullets = {
			new[] { "Patron_T_LVL1", "T_T_Damage_1" }, new[] { "Patron_T_LVL2", "T_T_Damage_2" },
			new[] { "Rocket_Bullet_LVL1", "T_R_Damage_1" }, new[] { "Rocket_Bullet_LVL2", "T_R_Damage_2" },
			new[] { "Laser_Bullet_LVL1", "T_L_Damage_1" }, new[] { "Laser_Bullet_LVL2", "T_L_Damage_2" } };
		// HP and MaxHP are set high so that six hits cannot kill: 1000 - (10 + 20 + 30 + 50 + 20 +
		// 35) = 835.
		int hp = mob.HP = 1000;
		mob.MaxHP = 2000;
		foreach (string[] bullet in bullets) {
			// With no active bullet of that name, Hit instantiates its prefab at the mob's
			// position. It then sends OnCollisionEnter to each script on both objects.
			game.Run("hit Mob " + bullet[0]);
			hp -= Value(bullet[1]);
			Assert.Equal(hp, mob.HP);
		}
		At(0.06f);
		// After one frame the share is 835 / 2000 = 0.4175, and the HP bar's width equals it.
		Assert.Equal((float)hp / mob.MaxHP, mob.PercentHP);
		Assert.Equal(mob.PercentHP, bar.sizeDelta.x);

		GameValues values = Script<GameValues>("GOGameValues");
		int money = values.ScaneMoney;
		GameObject body = mob.gameObject;
		mob.HP = 1;
		game.Run("hit Mob Patron_T_LVL1");
		// The killing hit pays 10 into the level's money, marks the mob dead and plays the death
		// sound. The body is gone 0.04 s later.
		Assert.Equal(money + 10, values.ScaneMoney);
		Assert.True(mob.isDead);
		Assert.NotNull(GameObject.Find("Audio_Dead(Clone)"));
		At(0.1f);
		Assert.DoesNotContain(body, Engine.Objects);
	}

	[Fact]
	public void TheRocketUltimateFallsAndBurstsOnImpact() {
		At(0.02f);
		Transform rocket = GameObject.Find("Rocket_BulletUlta").transform;
		float height = rocket.position.y;
		At(1.02f);
		// The rocket falls 20 units in one second.
		Assert.Equal(height - 20, rocket.position.y, 1);
		Assert.Null(GameObject.Find("Patricle(Clone)"));
		// An impact with the map puts a burst at the rocket's own position.
		game.Run("hit Rocket_BulletUlta Map");
		Assert.Equal(rocket.position, GameObject.Find("Patricle(Clone)").transform.position);
		At(2.02f);
		// The rocket is still active a second later, so a second impact, this time with the mob,
		// makes a second burst.
		game.Run("hit Rocket_BulletUlta Mob");
		Assert.Equal(2, Count("Patricle(Clone)"));
	}
}

using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelTests {
	readonly Game game = new Game("Scene2_lvl1_new");
	float now;

	// Runs the game until that many seconds of unscaled time have passed since its start.
	void At(float seconds) {
		game.Run("wait " + (seconds - now).ToString(System.Globalization.CultureInfo.InvariantCulture));
		now = seconds;
	}

	static T Script<T>(string name) {
		return Game.Named(name).GetComponent<T>();
	}

	[Fact]
	public void WavesComeOnTimeAndTheLevelEnds() {
		At(0.02f);
		Text text = Script<Text>("Text_Wave");
		Assert.NotNull(GameObject.Find("Wave_1(Clone)"));
		Assert.Equal("WAVE: 1/5", text.text);
		foreach (int[] wave in new[] { new[] { 2, 30 }, new[] { 3, 90 }, new[] { 4, 120 }, new[] { 5, 200 } }) {
			At(wave[1] - 1);
			Assert.Null(GameObject.Find("Wave_" + wave[0] + "(Clone)"));
			At(wave[1] + 1);
			Assert.NotNull(GameObject.Find("Wave_" + wave[0] + "(Clone)"));
			Assert.Equal("WAVE: " + wave[0] + "/5", text.text);
		}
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
		Assert.True(box.activeSelf);
		At(1.02f);
		Assert.Equal(-move.Speed, camera.position.x, 2);
		At(5);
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
		At(3);
		Assert.Equal(clock, waves.Time_All);
		game.Run("call Pause.PauseContinue");
		Assert.False(menu.activeSelf);
		Assert.True(gameUI.activeSelf);
		At(4);
		Assert.Equal(clock + 1, waves.Time_All, 2);
		game.Run("call Pause.SpeedScane1_2x");
		Assert.Equal("2x", Script<Text>("SpeedScane").text);
		game.Run("call Pause.PauseActiv");
		game.Run("call Pause.PauseContinue");
		At(5);
		Assert.Equal(clock + 3, waves.Time_All, 2);
		game.Run("call Pause.SpeedScane1_2x");
		Assert.Equal("1x", Script<Text>("SpeedScane").text);
		Assert.Equal(1f, Time.timeScale);

		game.Run("call Pause.RestartScane");
		Assert.Null(GameObject.Find("Wave_2(Clone)") ?? GameObject.Find("Wave_1(Clone)"));
		Assert.NotSame(waves, Script<Wave_Level1>("Wave_Level1"));
		string asked = null;
		Application.loader = scene => asked = scene;
		game.Run("call Pause.SpeedScane1_2x");
		game.Run("call Pause.WorldMap");
		Assert.Equal("ChoseLevel", asked);
		Assert.Equal(1f, Time.timeScale);
	}
}

/*
 * Each test drives the upgrade room of the "ChoseLevel" scene through text commands passed to
 * Game.Run ("call", "wait", "load", "click"). It then checks the room's UI against the values in
 * GO_Global_Var. xUnit makes a new instance per test, so each test builds its own Game.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoomTests {
	readonly Game game = new Game("ChoseLevel");
	readonly Update_Gun_Room room = Game.Named("Update_Gun_Room").GetComponent<Update_Gun_Room>();
	readonly GO_Global_Var globals = Game.Named("GO_Global_Var").GetComponent<GO_Global_Var>();

	/// <summary>
	/// Reads a public field by a name built at run time. An unknown name makes GetField return
	/// null, so the call throws.
	/// </summary>
	object Global(string name) {
		return typeof(GO_Global_Var).GetField(name).GetValue(globals);
	}

	object Part(string name) {
		return typeof(Update_Gun_Room).GetField(name).GetValue(room);
	}

	/// <summary>
	/// Checks that the level's panel is shown and its texts agree with the globals. The radius text
	/// is half the vector's x, so an x of 6 shows "3". Recharge text is 60 divided by the recharge
	/// time, so 2 shows "30". The freezing tower (k "F") shows "No" for both damage and recharge.
	/// </summary>
	void ShowsLevel(string kind, string k, int level) {
		Assert.True(((GameObject)Part("Chose_" + kind + "lvl" + level)).activeSelf);
		Assert.Equal("Level " + level, room.Text_Level.text);
		Assert.Equal("" + ((Vector3)Global("Radius_T_" + k + "_lvl_" + level)).x / 2, room.Text_Radius.text);
		Assert.Equal(k == "F" ? "No" : "" + Global("T_" + k + "_Damage_" + level), room.Text_Damage.text);
		Assert.Equal(k == "F" ? "No" : "" + 60 / (float)Global("RechargeTime_T_" + k + "_" + level), room.Text_RechargeTime.text);
	}

	[Theory]
	[InlineData("Rocket", "R")]
	[InlineData("Turel", "T")]
	[InlineData("Laser", "L")]
	[InlineData("Freezing", "F")]
	public void TheRoomShowsATowersLevelsAndSellsItsLevelTwoForSilver(string kind, string k) {
		game.Run("call Update_Gun_Room.Pressed_Activ_" + kind);
		// Lets a frame pass so updates made per frame reach the texts.
		game.Run("wait 0.02");
		foreach (string other in new[] { "Rocket", "Turel", "Laser", "Freezing" })
			Assert.Equal(other == kind, ((GameObject)Part("Canvas_" + other)).activeSelf);
		ShowsLevel(kind, k, 1);
		Assert.Same(((Image)Part("Image_Chose_" + kind + "lvl1")).sprite, room.ImageGun.sprite);
		Assert.False(room.Text_Cost_Update.activeSelf);
		Assert.False(room.batton_Update.activeSelf);
		Assert.Equal("" + globals.GV_Money, room.Text_Global_Money.text);
		Assert.False(room.Already_Bought_T_Update2.activeSelf);

		game.Run("call Update_Gun_Room.Pressed_" + kind + "lvl2");
		ShowsLevel(kind, k, 2);
		Assert.False(((GameObject)Part("Chose_" + kind + "lvl1")).activeSelf);
		int price = (int)Global("Update_Cost_" + kind + "lvl2");
		Assert.Equal("" + price, room.Text_Cost_Money.text);
		Assert.True(room.batton_Update.activeSelf);
		// One short of the price, so the purchase must be refused and the money left unchanged.
		globals.GV_Money = price - 1;
		game.Run("call Update_Gun_Room.Pressed_Update_Gun");
		Assert.Equal(price - 1, globals.GV_Money);
		Assert.False((bool)Global("Using_Tower_T_" + k + "2"));
		Assert.True(room.batton_Update.activeSelf);

		// The exact price must be accepted and leave zero.
		globals.GV_Money = price;
		game.Run("call Update_Gun_Room.Pressed_Update_Gun");
		Assert.Equal(0, globals.GV_Money);
		Assert.True((bool)Global("Using_Tower_T_" + k + "2"));
		Assert.False(room.batton_Update.activeSelf);
		Assert.False(room.Text_Cost_Update.activeSelf);
		// The already-bought label only shows after a frame.
		game.Run("wait 0.02");
		Assert.True(room.Already_Bought_T_Update2.activeSelf);
		Assert.Equal("0", room.Text_Global_Money.text);
		game.Run("call Update_Gun_Room.Pressed_" + kind + "lvl2");
		// Choosing a bought level again blanks the cost and hides the button.
		Assert.Equal(" ", room.Text_Cost_Money.text);
		Assert.False(room.batton_Update.activeSelf);
		game.Run("call Update_Gun_Room.Pressed_" + kind + "lvl1");
		ShowsLevel(kind, k, 1);
	}

	[Fact]
	public void BackLeavesTheRoomForTheLevelChooser() {
		game.Run("call Update_Gun_Room.Pressed_Button_Back");
		Assert.False(room.Update_Canvas.activeSelf);
		Assert.True(room.GetComponent<Controller_Chose_LVL>().enabled);
	}

	[Fact]
	public void ATurretUpgradeBoughtInTheRoomLetsTheLevelsTurretUpgrade() {
		game.Run("call Update_Gun_Room.Pressed_Activ_Turel");
		game.Run("call Update_Gun_Room.Pressed_Turellvl2");
		game.Run("call Update_Gun_Room.Pressed_Update_Gun");
		// Carries the turret level 2 bought in the room into a level, places a machine gun, waits,
		// and upgrades it twice.
		game.Run("load Scene2_lvl1_new");
		foreach (string line in new[] { "click The point is chosen0", "click Machine gun", "wait 11", "click Tower_T_lvl1(Clone)", "wait 0.02", "click Button_nextlvl", "wait 0.02", "click Button_nextlvl" })
			game.Run(line);
		Assert.NotNull(GameObject.Find("Upgrade_T_lvl2(Clone)"));
	}
}

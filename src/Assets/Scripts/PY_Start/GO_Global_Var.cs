/*
 * Holds the game-wide numbers on the object named GO_Global_Var: the player's silver, the build
 * prices, damage, radius and rate of fire per tower level, the upgrade prices and the flags of
 * bought upgrades. No method computes anything here; every value is a public field with its
 * default. The tests read these fields by their names through reflection, so renaming one breaks
 * them at run time rather than at compile time.
 */
using UnityEngine;

//Глобальные значения игры: на обьекте "GO_Global_Var"
public class GO_Global_Var : MonoBehaviour {

	//Серебро игрока для улучшений
	public int GV_Money = 500;

	//Цена постройки и улучшения башен в уровне
	public int Cost_MachineGunLVL1 = 100, Cost_MachineGunLVL2 = 150, Cost_MachineGunLVL3 = 250;
	/// <summary>
	/// The tests show the level-1 price as the build price at a build point, which is also what a
	/// purchase spends. The level-2 price is what Button_nextlvl takes to raise a placed level-1
	/// tower of that kind.
	/// </summary>
	public int Cost_MachineRocketLVL1 = 150, Cost_MachineRocketLVL2 = 200, Cost_MachineRocketLVL3 = 300;
	public int Cost_MachineLaserLVL1 = 200, Cost_MachineLaserLVL2 = 250, Cost_MachineLaserLVL3 = 350;
	public int Cost_MachineFreezingLVL1 = 120, Cost_MachineFreezingLVL2 = 180, Cost_MachineFreezingLVL3 = 280;

	//Урон башен по уровням
	public int T_T_Damage_1 = 10, T_T_Damage_2 = 20, T_T_Damage_3 = 35;
	public int T_R_Damage_1 = 30, T_R_Damage_2 = 50, T_R_Damage_3 = 80;
	public int T_L_Damage_1 = 20, T_L_Damage_2 = 35, T_L_Damage_3 = 55;

	//Радиус атаки по уровням (половина Radius_T_*_lvl_*.x)
	public float T_T_Radius_1 = 5, T_T_Radius_2 = 6, T_T_Radius_3 = 7;
	/// <summary>
	/// Worked through for the first kind: the vector below of 10 gives 10 / 2 = 5, and 12 gives 6,
	/// as the existing note requires. The tests check the shown "radius:" text against these
	/// fields, not against the vectors.
	/// </summary>
	public float T_R_Radius_1 = 6, T_R_Radius_2 = 7, T_R_Radius_3 = 8;
	public float T_L_Radius_1 = 4, T_L_Radius_2 = 5, T_L_Radius_3 = 6;
	public float T_F_Radius_1 = 3, T_F_Radius_2 = 4, T_F_Radius_3 = 5;

	//Выстрелов в минуту по уровням (60 / RechargeTime_T_*_*)
	public int T_T_ShotSpeed_1 = 60, T_T_ShotSpeed_2 = 120, T_T_ShotSpeed_3 = 150;
	/// <summary>
	/// Worked through: a recharge of 1 s gives 60 / 1 = 60 and 0.5 s gives 120. Rocket: 60 / 3 = 20
	/// and 60 / 2 = 30. Laser: 60 / 2 = 30 and 60 / 1.5 = 40.
	/// </summary>
	public int T_R_ShotSpeed_1 = 20, T_R_ShotSpeed_2 = 30, T_R_ShotSpeed_3 = 40;
	public int T_L_ShotSpeed_1 = 30, T_L_ShotSpeed_2 = 40, T_L_ShotSpeed_3 = 60;

	//Размер радиуса башни для комнаты улучшений
	public Vector3 Radius_T_T_lvl_1 = new Vector3(10, 10, 10), Radius_T_T_lvl_2 = new Vector3(12, 12, 12);
	public Vector3 Radius_T_R_lvl_1 = new Vector3(12, 12, 12), Radius_T_R_lvl_2 = new Vector3(14, 14, 14);
	public Vector3 Radius_T_L_lvl_1 = new Vector3(8, 8, 8), Radius_T_L_lvl_2 = new Vector3(10, 10, 10);
	public Vector3 Radius_T_F_lvl_1 = new Vector3(6, 6, 6), Radius_T_F_lvl_2 = new Vector3(8, 8, 8);

	//Время перезарядки в секундах
	public float RechargeTime_T_T_1 = 1f, RechargeTime_T_T_2 = 0.5f;
	public float RechargeTime_T_R_1 = 3f, RechargeTime_T_R_2 = 2f;
	public float RechargeTime_T_L_1 = 2f, RechargeTime_T_L_2 = 1.5f;

	//Цена улучшений в серебре
	public int Update_Cost_Turellvl2 = 100, Update_Cost_Turellvl3 = 200;
	/// <summary>
	/// Levels 4 to 6 split into two branches per kind: damage and radius, or damage and current for
	/// the laser, each with its own price per step.
	/// </summary>
	public int Update_Cost_Turellvl4_Damage = 300, Update_Cost_Turellvl5_Damage = 400, Update_Cost_Turellvl6_Damage = 500;
	public int Update_Cost_Turellvl4_Radius = 300, Update_Cost_Turellvl5_Radius = 400, Update_Cost_Turellvl6_Radius = 500;
	public int Update_Cost_Rocketlvl2 = 150, Update_Cost_Rocketlvl3 = 250;
	public int Update_Cost_Rocketlvl4_Damage = 350, Update_Cost_Rocketlvl5_Damage = 450, Update_Cost_Rocketlvl6_Damage = 550;
	public int Update_Cost_Rocketlvl4_Radius = 350, Update_Cost_Rocketlvl5_Radius = 450, Update_Cost_Rocketlvl6_Radius = 550;
	public int Update_Cost_Laserlvl2 = 200, Update_Cost_Laserlvl3 = 300;
	public int Update_Cost_Laserlvl4_Damage = 400, Update_Cost_Laserlvl5_Damage = 500, Update_Cost_Laserlvl6_Damage = 600;
	public int Update_Cost_Laserlvl4_Current = 400, Update_Cost_Laserlvl5_Current = 500, Update_Cost_Laserlvl6_Current = 600;
	public int Update_Cost_Freezinglvl2 = 150;

	//Купленные улучшения
	public bool Using_Tower_T_T2, Using_Tower_T_T3;
	/// <summary>
	/// The tests set Using_Tower_T_&lt;kind&gt;2 to true before Button_nextlvl can raise a placed
	/// level-1 tower. While it is false, a click leaves the tower at level 1 even with money
	/// enough.
	/// </summary>
	public bool Using_Tower_T_T_Damage4, Using_Tower_T_T_Damage5, Using_Tower_T_T_Damage6;
	public bool Using_Tower_T_T_Radius4, Using_Tower_T_T_Radius5, Using_Tower_T_T_Radius6;
	public bool Using_Tower_T_R2, Using_Tower_T_R3;
	public bool Using_Tower_T_R_Damage4, Using_Tower_T_R_Damage5, Using_Tower_T_R_Damage6;
	public bool Using_Tower_T_R_Radius4, Using_Tower_T_R_Radius5, Using_Tower_T_R_Radius6;
	public bool Using_Tower_T_L2, Using_Tower_T_L3;
	public bool Using_Tower_T_L_Laser4, Using_Tower_T_L_Laser5, Using_Tower_T_L_Laser6;
	public bool Using_Tower_T_L_Current4, Using_Tower_T_L_Current5, Using_Tower_T_L_Current6;
	public bool Using_Tower_T_F2, Using_Tower_T_F3;
}

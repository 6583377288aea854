/*
 * Runs a level-1 turret's selection panel and its paid upgrade. Each frame, Update first shows or
 * hides the radius and info canvas according to the flags. It then casts a ray from the mouse, and
 * a left click changes those flags. Clicking the tower toggles selection. A first click on the
 * upgrade button previews level-2 stats, and a second click pays and replaces this object with the
 * level-2 prefab. Money lives in GameValues.ScaneMoney, and prices and stats live in
 * GO_Global_Var; Start finds both by object name.
 */
using UnityEngine;
using UnityEngine.UI;
public class Tower_T_lvl1_update : MonoBehaviour{
	
	
	Collider MyCollider;
	public Transform MyRadius;
	public Transform Button_nextlvl;

	public GameObject CanvasVar;

	public GameObject Button_Shablon_T_T_LVL2activ;
	public GameObject Obj_Tower_lvl2;
	public GameObject Radius_ScaleThis;
	public GameObject Sounds_Building;

	GameObject Obj_Tower_lvl2Stay;
	GameObject G__O_VAR;
	GameObject G_O_GV;



	public Text MyTowerInfo;
	public Text Towerlvl2Info;
	public Text TowerUpdateCost;


	GO_Global_Var G_O_VAR;
	GameValues Game_Values;
	
	public bool ActivRadius;
	public bool thisTowerActiv;
	public bool TowerNextlvl;
	/// <summary>
	/// Start needs scene objects named GOGameValues and GO_Global_Var. The cost label is written
	/// only once here, so later price changes don't show on it.
	/// </summary>
	void Start () {
		G_O_GV = GameObject.Find ("GOGameValues");
		Game_Values = G_O_GV.GetComponent<GameValues>();

		G__O_VAR = GameObject.Find ("GO_Global_Var");
		G_O_VAR = G__O_VAR.GetComponent<GO_Global_Var> ();
		TowerUpdateCost.text = "Cost update \n" + G_O_VAR.Cost_MachineGunLVL2 + " silvers";
		
		
		MyCollider = GetComponent<Collider>();
	}
	
	// Update is called once per frame
	void Update () {
		if (ActivRadius == true) {
			Radius_ScaleThis.SetActive (true);
			CanvasVar.SetActive (true);
			// thisTowerActiv is checked first, so the current-level text wins if both flags are
			// set.
			if (thisTowerActiv == true) {
				MyTowerInfo.text = "The tower Turrel of the 1st level \n • Attacks air and land purposes.\n • Attack radius:" + G_O_VAR.T_T_Radius_1+ "meter \n • Damage:" +G_O_VAR.T_T_Damage_1+ "\n • Shots in a minute:" + G_O_VAR.T_T_ShotSpeed_1;

			}
			else if (TowerNextlvl == true){
				MyTowerInfo.text = "The tower Turrel of the 2nd level \n • Attacks air and land purposes.\n • Attack radius:" + G_O_VAR.T_T_Radius_2 + "meter \n • Damage:" +G_O_VAR.T_T_Damage_2 + "\n • Shots in a minute:" + G_O_VAR.T_T_ShotSpeed_2;
			}
			
		}
		else if (ActivRadius == false) {
			Radius_ScaleThis.SetActive (false);
			CanvasVar.SetActive (false);
			thisTowerActiv = false;
			TowerNextlvl = false;
			Button_Shablon_T_T_LVL2activ.SetActive (false);
		}
		
			
			
			
			
			
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			// The panel block above runs before this click handling, so a click's effect shows on
			// the next frame.
			if (Physics.Raycast (ray, out hit) && Input.GetMouseButtonDown(0)) {
				
				// Button colliders need the UI_ButtonTower tag. Without it, this deselects the
				// tower, and on the next frame the preview armed below is cleared.
				if (hit.collider != MyCollider && hit.collider.tag != "UI_ButtonTower") {
					ActivRadius = false;
					thisTowerActiv = false;
					Debug.Log ("Это не то что нужно)");
				}
				
				if (hit.collider == MyCollider) {
					if (ActivRadius == true) {
						ActivRadius = false;
						thisTowerActiv = false;
						Debug.Log ("Не чего не делать");
					}
					
					else 
					if (ActivRadius == false) {
						ActivRadius = true;
						thisTowerActiv = true;
						Debug.Log ("Активируем видимость радиуса \n Ухахах");
					}
				}
				// For example, with money 150 and cost 100 this passes: the first click only arms
				// the preview, and the second click leaves 50.
				if (hit.collider.name == Button_nextlvl.name &&  G_O_VAR.Using_Tower_T_T2 == true && Game_Values.ScaneMoney >= G_O_VAR.Cost_MachineGunLVL2) {
					
					if (TowerNextlvl == true) {
						Game_Values.ScaneMoney -= G_O_VAR.Cost_MachineGunLVL2;
						TowerNextlvl = false;
						thisTowerActiv = true;
						Instantiate (Sounds_Building, transform.position, Quaternion.identity);
						// Destruction waits 0.1 s, so the level-2 tower below is still spawned in
						// this same frame.
						Destroy (gameObject, 0.1f);
						
						Obj_Tower_lvl2Stay = Instantiate (Obj_Tower_lvl2.gameObject, transform.position, Quaternion.identity)as GameObject;
					}
					else if (TowerNextlvl == false) {
						thisTowerActiv = false;
						TowerNextlvl = true;
						
						Button_Shablon_T_T_LVL2activ.SetActive (true);
					}
					
				}
				
			}
		
		
	}
	
	
	
	
}

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows this tower's radius and info panel when the tower is clicked. Upgrading takes two clicks
/// on the upgrade button: the first previews level 2, the second pays and replaces this tower.
/// </summary>
public class Tower_R_lvl1_update : MonoBehaviour {
    private Collider MyCollider;
    public Transform MyRadius;//Значение радиуса,которое необходимо для Raycast.
    public Transform Button_nextlvl; //Transform для кнопки улучшения башни.

    public GameObject CanvasVar;
    public GameObject Button_Shablon_T_R_LVL2activ; // Кнопка с GameObject.
    public GameObject Obj_Tower_lvl2;

    public GameObject Radius_ScaleThis;
    public GameObject Sounds_Building;
    private GameObject Obj_Tower_lvl2Stay; // Сохраняем созданную башню
    private GameObject G__O_VAR;
    private GameObject G_O_GV;

    public Text MyTowerInfo; //Информация о башне
    public Text Towerlvl2Info; //Информация о башне
    public Text TowerUpdateCost; // Цена улучшения

    private GO_Global_Var G_O_VAR;
    private GameValues Game_Values;


    public bool ActivRadius; // Активности радиуса
    public bool thisTowerActiv; // Активность текущей башни
    public bool TowerNextlvl; // Активность улучшения

    /// <summary>
    /// Needs scene objects with exactly these names, or GetComponent is called on null and throws.
    /// </summary>
    void Start() {
        G_O_GV = GameObject.Find("GOGameValues");
        Game_Values = G_O_GV.GetComponent<GameValues>();

        G__O_VAR = GameObject.Find("GO_Global_Var");
        G_O_VAR = G__O_VAR.GetComponent<GO_Global_Var>();

        // Set once here, so a later change to the price is not shown.
        TowerUpdateCost.text = "Cost update \n" + G_O_VAR.Cost_MachineRocketLVL2 + " silver";

        MyCollider = GetComponent<Collider>();

    }
    void Update() {
        if (ActivRadius == true) {
            Radius_ScaleThis.SetActive(true);
            CanvasVar.SetActive(true);
            if (thisTowerActiv == true) {
                MyTowerInfo.text = "Roketnits's tower of the 1st level \n • Attacks air and land purposes.\n • Attack radius:" + G_O_VAR.T_R_Radius_1 + "meter \n • Damage:" + G_O_VAR.T_R_Damage_1 + "\n • Shots in a minute:" + G_O_VAR.T_R_ShotSpeed_1;


            }
            else if (TowerNextlvl == true) {
                MyTowerInfo.text = "Roketnits's tower of the 2nd level \n • Attacks air and land purposes.\n • Attack radius:" + G_O_VAR.T_R_Radius_2 + "meter \n • Damage:" + G_O_VAR.T_R_Damage_2 + "\n • Shots in a minute:" + G_O_VAR.T_R_ShotSpeed_2;
            }

        }
        else if (ActivRadius == false) {
            // Runs every frame while closed, so closing the panel also drops a pending upgrade
            // preview.
            Radius_ScaleThis.SetActive(false); //Скрываем радиус
            CanvasVar.SetActive(false);
            thisTowerActiv = false;
            TowerNextlvl = false;

            //обновление башни
            Button_Shablon_T_R_LVL2activ.SetActive(false);
        }
        RaycastHit hit; //Переменная RaycastHit
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); //Нажатие выстрелили
        // A click that hits no collider changes nothing, and the panel stays open.
        if (Physics.Raycast(ray, out hit)) {
            if (Input.GetMouseButtonDown(0)) { // Если была нажата кнопка
                // The upgrade button carries the UI_ButtonTower tag so pressing it keeps the panel
                // open. Every tower runs this, so clicking one tower closes the others.
                if (hit.collider != MyCollider && hit.collider.tag != "UI_ButtonTower") { // Если мы не попали на текущую башню .а также не попали на кнопку башни
                    ActivRadius = false; //Делаем радиус НЕ видимым.
                    thisTowerActiv = false;
                    Debug.Log("Это не то что нужно)");
                }
                if (hit.collider == MyCollider) {//Если мы попали на текущую башню
                    if (ActivRadius == true) {
                        ActivRadius = false; // если радиус виден,то мы отключаем его
                        thisTowerActiv = false;
                        Debug.Log("Не чего не делать");
                    }
                    else if (ActivRadius == false) {
                        ActivRadius = true; // если радиус не виден,то мы включаем его.
                        thisTowerActiv = true;
                        Debug.Log("Активируем видимость радиуса");
                    }
                }
                // Matched by name only. Both steps need the tower unlocked and enough money;
                // otherwise the button does nothing.
                if (hit.collider.name == Button_nextlvl.name) {
                    //Если мы нажали на кнопку улучшения башни
                    //Проверка на наличие денег
                    if ((G_O_VAR.Using_Tower_T_R2) &&
                    Game_Values.ScaneMoney >= G_O_VAR.Cost_MachineRocketLVL2) { //Проверяем и отнимаем

                        //Проверка на улучшения башни
                        if (TowerNextlvl == true) {
                            Game_Values.ScaneMoney -= G_O_VAR.Cost_MachineRocketLVL2;
                            TowerNextlvl = false;
                            thisTowerActiv = true;
                            Instantiate(Sounds_Building, transform.position, Quaternion.identity);
                            // Destruction is delayed, so the next line still runs and spawns level
                            // 2 at this spot.
                            Destroy(gameObject, 0.1f); //Удаляем эту башню
                            Obj_Tower_lvl2Stay = Instantiate(Obj_Tower_lvl2.gameObject, transform.position, Quaternion.identity) as GameObject;
                        }
                        else if (TowerNextlvl == false) {
                            // Preview step: no money is taken; the panel shows level 2 radius,
                            // damage and shot rate.
                            thisTowerActiv = false;
                            TowerNextlvl = true;
                            Button_Shablon_T_R_LVL2activ.SetActive(true);
                        }
                    }
                }

            }
        }
    }
}

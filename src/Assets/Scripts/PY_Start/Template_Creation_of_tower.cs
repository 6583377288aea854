using UnityEngine;
using UnityEngine.UI;


public class Template_Creation_of_tower : MonoBehaviour {
							

	private GO_Global_Var G_O_VAR;
    private Vector3 ThisTemplateNyll;
    private Vector3 TemplateMax;

    public Text Cost_Terrel;
    public Text Cost_Ice;
    public Text Cost_Rocket;
    public Text Cost_Laser;

    private bool Max = false;

	private GameObject G__O_VAR;

    // Use this for initialization
    void Start () {
		//Ссылка на глобал класс оружия
		G__O_VAR = GameObject.Find ("GO_Global_Var");
		// Each price is appended to the text, so each Text must hold only its label at Start.
		G_O_VAR = G__O_VAR.GetComponent<GO_Global_Var>();

		//Добавление в текст цены для Штурбезопасника
		Cost_Terrel.text += G_O_VAR.Cost_MachineGunLVL1;

		//Добавление в текст цены для Штурм Ракетчика
		Cost_Rocket.text += G_O_VAR.Cost_MachineRocketLVL1;

		//Добавление в текст цены для Штурмового Лазера
		Cost_Laser.text += G_O_VAR.Cost_MachineLaserLVL1;


		//Добавление в текст цены для Леденителя
		Cost_Ice.text += G_O_VAR.Cost_MachineFreezingLVL1;

        // ThisTemplateNyll is still zero here, so the template grows from zero scale.
        transform.localScale = ThisTemplateNyll;

        TemplateMax = new Vector3(1f, 1f, 1f);
    }

    void OnDisable() {
        // A template that is enabled again starts at 0.1 and grows again.
        transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        Max = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (Max == false)
        {
            // Scale grows 0.05 per frame, not per second. From zero it reaches 1 after about 20
            // frames.
            ThisTemplateNyll = transform.localScale += new Vector3(0.05f, 0.05f, 0.05f);
        }

        if (ThisTemplateNyll.x >= TemplateMax.x)
        {
            Max = true;
        }
    }
}

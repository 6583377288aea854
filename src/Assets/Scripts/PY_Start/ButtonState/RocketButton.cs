using UnityEngine;

public class RocketButton : MonoBehaviour {

	private GO_Global_Var G_O_VAR;

	private GameValues GOScaneValues;

	private GameObject MyNameButton;
	private string MyName;

	private GameObject GOValues;

	public bool RocketGun;

	public GameObject Obj_Tower_lvl1;

	public ThePointIsChosen1 TPIC;

	public GameObject MyPointIsCh;

	private GameObject G__O_VAR;

	// Use this for initialization
	void Start () {
		//Ссылка на класс оружия
		G__O_VAR = GameObject.Find ("GO_Global_Var");
		G_O_VAR = G__O_VAR.GetComponent<GO_Global_Var>();

		//Ссылка на основные переменные
		GOValues = GameObject.Find ("GOGameValues");
		GOScaneValues = GOValues.GetComponent<GameValues> ();

		MyNameButton =  this.gameObject;

		MyName = this.gameObject.name;
	}
	
	// Update is called once per frame
	void Update () {

		//Если текущие деньги больше цены покупки
		if (GOScaneValues.ScaneMoney >= G_O_VAR.Cost_MachineRocketLVL1) { 

			// The button is white while money covers the LVL1 rocket price. The price is read
			// every frame, so a changed price applies at once.
			this.GetComponent<Renderer>().material.color = Color.white;
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

			if (Physics.Raycast (ray, out hit)) {
				// The ray may hit any collider. A purchase happens only on the frame the left
				// button goes down over this button itself.
				if (Input.GetMouseButtonDown(0))
				{
					if (hit.collider.gameObject == MyNameButton)
					{
						//Отнимаем от текущих денег купленные
						GOScaneValues.ScaneMoney -= G_O_VAR.Cost_MachineRocketLVL1;
						//Активируем купленное оружие
						RocketGun = true;
						// The tower goes to the chosen point's marker, which is hidden right
						// after. TPIC must be assigned.
						Instantiate (Obj_Tower_lvl1, MyPointIsCh.transform.position, Quaternion.identity);

						//Активируем переменную чтоб этот класс рабтал только в пустых точках
						TPIC.Activation = true;

						Debug.Log ("Нажата купить " + MyName);

						//Деактивируем значок зеленой точки
						MyPointIsCh.SetActive (false);
					}
				}

			}
		} else 
		if (GOScaneValues.ScaneMoney <= G_O_VAR.Cost_MachineRocketLVL1 -1){
			// Money is an int, so this covers every amount below the price. Below the price the
			// button is always gray.
			this.GetComponent<Renderer>().material.color = Color.gray;

		}
	}
}

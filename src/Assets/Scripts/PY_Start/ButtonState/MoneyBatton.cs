using UnityEngine;

/// <summary>
/// The price comes from this object's own Cost field, not from GO_Global_Var. GOScaneValues is not
/// looked up in Start, so it has to be assigned on the object.
/// </summary>
public class MoneyBatton : MonoBehaviour {

	public int Cost;
	public GameValues GOScaneValues;

	private GameObject MyNameButton;
	private string MyName;

	public bool MachineGun;

	public GameObject Obj_Tower_lvl1;

	public ThePointIsChosen1 TPIC;

	public GameObject MyPointIsCh;


	// Use this for initialization
	void Start () {
		MyNameButton =  this.gameObject;
		MyName = this.gameObject.name;
	}
	
	// Update is called once per frame
	void Update () {
		//Определяем текущие деньги
		if (GOScaneValues.ScaneMoney >= Cost) { 

			this.GetComponent<Renderer>().material.color = Color.white;
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

			if (Physics.Raycast (ray, out hit)) {
				// The ray may hit any collider. A purchase happens only on the frame the left
				// button goes down over this button.
				if (Input.GetMouseButtonDown(0))
				{
					if (hit.collider.gameObject == MyNameButton)
					{
						//Отнимаем от стольки то то, что мы потратили
						GOScaneValues.ScaneMoney -= Cost;
						//Активируем купленное оружие
						MachineGun = true;
						// The tower goes to the chosen point's marker, which is hidden right
						// after.
						Instantiate (Obj_Tower_lvl1, MyPointIsCh.transform.position, Quaternion.identity);

						TPIC.Activation = true;

						Debug.Log ("Нажата купить " + MyName); 

						//Деактивируем значок зеленой точки
						MyPointIsCh.SetActive (false);
					}
				}

			}
		} else 
		if (GOScaneValues.ScaneMoney <= Cost -1){
			// Money and Cost are ints, so every amount below Cost turns the button gray.
			this.GetComponent<Renderer>().material.color = Color.gray;

		}
	}
}

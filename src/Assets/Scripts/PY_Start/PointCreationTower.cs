using UnityEngine;

public class PointCreationTower : MonoBehaviour {

	private GameObject[] CountChosenStructurePoint;
	public int IntCountChosenStructurePoint;
	//Сохранение состояния выбранной точки
	public bool InvalidObject = true;

	//Логическй массив выбранных точек
	public bool[] ChosenStructurePoint;


	// Use this for initialization
	void Start () {
		//Получение количества точек с тегом
		CountChosenStructurePoint = GameObject.FindGameObjectsWithTag ("The point is chosen");
		// Counted once here. ChosenStructurePoint needs at least this many entries, or the loops
		// below throw.
		IntCountChosenStructurePoint = CountChosenStructurePoint.Length;
	}
	
	// Update is called once per frame
	void Update () {


		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

			if (!Physics.Raycast (ray, out hit)) {
				return;
			}

			//Если имя нажатого объекта != имени объектов ниже к return
			if(hit.collider.gameObject.name != "Machine gun" & hit.collider.gameObject.name != "Rocket gun" & hit.collider.gameObject.name != "Laser gun" & hit.collider.gameObject.name != "Magic gun" & hit.collider.tag != "The point is chosen")
			{

				// Clicking a gun or a point keeps the selection. Anything else clears it and
				// allows a new pick.
				for (int i = 0; i < IntCountChosenStructurePoint; i++) {
					ChosenStructurePoint [i] = false;
				}

				InvalidObject = true;
				Debug.Log ("Был нажат недействующий объект");

			}

			//Если нажата точка постройки и выбранной точки нет, то отметить её как выбранную и назначить переменную "InvalidObject" в false
			if (hit.collider.tag == "The point is chosen" & InvalidObject == true){

				//Массив точек
				for (int i = 0; i < IntCountChosenStructurePoint; i++) {

					// Matches names from "The point is chosen0" up to the count minus one. While
					// one point is picked, clicks on other points are ignored.
					if (hit.collider.name == "The point is chosen" + i) {

						ChosenStructurePoint [i] = true;
						InvalidObject = false;
						Debug.Log ("Нажатие мыши на The point is chosen" + i);
					}
				}
			}
		}
	}
}

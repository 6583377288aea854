using UnityEngine;

public class ThePointIsChosen1 : MonoBehaviour {

	//Индекс для определения точки из PointCreationTower
	public byte  MyIndexP_I_C;
	//Ссылка на класс PointCreationTower
	private PointCreationTower MyCamera;

	//Ссылка на шаблонный обьект
	public GameObject TemplateCreationTower;
	//Точка уже занята купленной башней
	public bool Activation;
	private GameObject My_CameraObj;
	// Use this for initialization
	void Start () {
		
		My_CameraObj = GameObject.Find ("Main Camera");
		MyCamera = My_CameraObj.GetComponent<PointCreationTower> ();

	}
	
	// Update is called once per frame
	void Update () {

		// The template shows while this point's flag is set on the camera. MyIndexP_I_C must be
		// below the length of ChosenStructurePoint.
		if (MyCamera.ChosenStructurePoint[MyIndexP_I_C] == true){

			TemplateCreationTower.SetActive (true);
			Debug.Log ("ChosenStructurePoint "+ MyIndexP_I_C);


		}else 
		if (MyCamera.ChosenStructurePoint[MyIndexP_I_C] == false){
			
			TemplateCreationTower.SetActive (false);
		}


		//Сохранение нажатого обьекта
		if (Input.GetMouseButtonDown(0))
		{
			// A hit counts when the collider's name equals this object's name, so points need
			// unique names.
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

			//Если нажатый обьект и условия соответствует, то неактивация всех шаблонов с Индексом недействительным
			if (Physics.Raycast (ray, out hit) && MyCamera.InvalidObject == false && hit.collider.name == this.gameObject.name)
			{

				// Any click on a point clears every flag. Setting InvalidObject stops the other
				// points from acting on the same click.
				for (int i = 0; i < MyCamera.IntCountChosenStructurePoint; i++) {
					MyCamera.ChosenStructurePoint [i] = false;
					TemplateCreationTower.SetActive (false);
					MyCamera.InvalidObject = true;

				}
			}

		}
	}

	/// <summary>
	/// Disabling a point clears every flag and hides the template, just as a click does.
	/// </summary>
	void OnDisable(){
		for (int i = 0; i < MyCamera.IntCountChosenStructurePoint; i++) {
			MyCamera.ChosenStructurePoint [i] = false;
			TemplateCreationTower.SetActive (false);
			MyCamera.InvalidObject = true;

		}

	}
}

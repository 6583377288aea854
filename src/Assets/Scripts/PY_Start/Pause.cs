using UnityEngine;
using UnityEngine.UI;

public class Pause : MonoBehaviour {
	//Параметр для проверки кнопок
	public bool BoolPause;
	//Параметр для проверки скорости нажатия
	public bool SpeedScaneAcceleration;
	//Счетчик обьектов PauseMenuUI
	public  int LengthArr;
	public  int LengthArr_GameUI;

	//Массив меню паузы
	public GameObject[] PauseMenuUI;
	public GameObject[] GameUI;

	//Ссылка на обьект со звуком
	public AudioSource PauseAudio; 

	public Text SpeedScane;

	//Поиск всех обьктов и присвоение ему тега и выстраивание в массив 

	void Start () {
		 

		// FindGameObjectsWithTag returns only active objects. The pause menu must be active when
		// the scene starts, and it is hidden just below.
		PauseMenuUI = GameObject.FindGameObjectsWithTag ("UI_PauseMenuActiv");
		LengthArr = PauseMenuUI.Length;

		//Поиск обьектов игрового меню и присвоение к ним тега
		GameUI	= GameObject.FindGameObjectsWithTag ("UI_Game");
		LengthArr_GameUI = GameUI.Length;

		//Деактивирую все обьекты с тегом 'UI_PauseMenuActiv'
		for (int PmuaCount = 0; PmuaCount < LengthArr; PmuaCount++) {
			PauseMenuUI [PmuaCount].gameObject.SetActive (false);
		}

	}



	//Функция - активирует UI каждый обьект объект присутствующий в PauseMenuUI т.е. со тегом 'UI_PauseMenuActiv' и выставляет вре игры на паузу
	public void PauseActiv(){
		PauseAudio.Play ();
		// While paused, pressing again only plays the sound.
		if (BoolPause == false) {

			for (int PmuaCount = 0; PmuaCount < LengthArr; PmuaCount++) {
				PauseMenuUI [PmuaCount].gameObject.SetActive (true);
				Debug.Log ("1");
			}

			for (int PmuaCount_GameUI = 0; PmuaCount_GameUI < LengthArr_GameUI; PmuaCount_GameUI++) {
				Debug.Log ("2");
				GameUI [PmuaCount_GameUI].gameObject.SetActive (false);
			}

			// A timeScale of 0 stops scaled time, but Update still runs.
			Time.timeScale = 0f;

		}

	}

	//Функция - деактивирует UI каждый обьект объект присутствующий в PauseMenuUI т.е. со тегом 'UI_PauseMenuActiv' и возращает время назад к игре
	public void PauseContinue(){
		
		
			for (int PmuaCount = 0; PmuaCount < LengthArr; PmuaCount++) {
				PauseMenuUI [PmuaCount].gameObject.SetActive (false);
			}

			for (int PmuaCount_GameUI = 0; PmuaCount_GameUI < LengthArr_GameUI; PmuaCount_GameUI++) {
				GameUI [PmuaCount_GameUI].gameObject.SetActive (true);
			}

		//Если режим скорости обычный то 
		if (SpeedScaneAcceleration == false) {
			Time.timeScale = 1f;

			//Если режим скорости ускоренный то 
		} else 

		if (SpeedScaneAcceleration == true) {
			Time.timeScale = 2f;
		}
	

	}
	public void RestartScane () {

		// timeScale carries over into the loaded scene, so it is reset before the load.
		Time.timeScale = 1f;
		// В данном случае мы просто делаем рестарт активной сцены, но также можно указать и другую
		Application.LoadLevel(Application.loadedLevel);
	}

	public void WorldMap () {

		Time.timeScale = 1f;
		Application.LoadLevel("ChoseLevel");
	}

	//Функция изменения скорости игры
	public void SpeedScane1_2x(){
		//Если режим скорости обычный то 
		if (SpeedScaneAcceleration == false) {
			// This sets timeScale whether or not the game is paused.
			Time.timeScale = 2f;
			SpeedScane.text = "2x";
			SpeedScaneAcceleration = true; 
			//Если режим скорости ускоренный то 
		} else 

		if (SpeedScaneAcceleration == true) {
			Time.timeScale = 1f;
			SpeedScane.text = "1x";
			SpeedScaneAcceleration = false;
		}

	}

}

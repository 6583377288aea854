using UnityEngine;

//Значения уровня: на обьекте "GOGameValues"
public class GameValues : MonoBehaviour {

	//Деньги уровня
	public int ScaneMoney = 300;
}

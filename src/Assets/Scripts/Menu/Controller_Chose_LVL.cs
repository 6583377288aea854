using UnityEngine;

//Выбор уровня на карте мира; Update_Gun_Room включает его кнопкой "назад"
public class Controller_Chose_LVL : MonoBehaviour {

}

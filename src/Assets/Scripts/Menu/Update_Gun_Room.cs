using UnityEngine;
using UnityEngine.UI;

public class Update_Gun_Room : MonoBehaviour {

	public bool Activ_Rocket, Activ_Turel, Activ_Laser, Activ_Freezing;
	//bool для отображения, присутствует ли уже улучшенное башня
	public bool Bool_Ico_Already;
	GameObject G__O_VAR;

	public GameObject Update_Canvas,//сам канвас
		Canvas_Rocket, Canvas_Turel, Canvas_Laser, Canvas_Freezing,//canvases для рокетницы, турели, лазера и ловушки

		Already_Bought_T_Update2,//Уже куплено улучшение 2

		Already_Bought_T_Update3, Already_Bought_T_Update4_Damage, Already_Bought_T_Update5_Damage, Already_Bought_T_Update6_Damage,
		Already_Bought_T_Update4_Radius, Already_Bought_T_Update5_Radius, Already_Bought_T_Update6_Radius,

		Chose_Rocketlvl1, Chose_Rocketlvl2, Chose_Rocketlvl3, Chose_Rocketlvl4_Damage, Chose_Rocketlvl5_Damage, Chose_Rocketlvl6_Damage,
		Chose_Rocketlvl4_Radius, Chose_Rocketlvl5_Radius, Chose_Rocketlvl6_Radius,

		Chose_Turellvl1, Chose_Turellvl2, Chose_Turellvl3, Chose_Turellvl4_Damage, Chose_Turellvl5_Damage, Chose_Turellvl6_Damage,
		Chose_Turellvl4_Radius, Chose_Turellvl5_Radius, Chose_Turellvl6_Radius,

		Chose_Laserlvl1, Chose_Laserlvl2, Chose_Laserlvl3, Chose_Laserlvl4_Damage, Chose_Laserlvl5_Damage, Chose_Laserlvl6_Damage,
		Chose_Laserlvl4_Current, Chose_Laserlvl5_Current, Chose_Laserlvl6_Current,Chose_Freezinglvl1,Chose_Freezinglvl2,

		Text_Cost_Update,//Кнопка стоимости улучшения
		batton_Update;//сама кнопка

	GO_Global_Var G_O_VAR;

	public Image ImageGun, Info_About_Update, Info_About_Update_Bay, Info_About_Update_Already,

		Image_Chose_Rocketlvl1, Image_Chose_Rocketlvl2, Image_Chose_Rocketlvl3, Image_Chose_Rocketlvl4_Damage,
		Image_Chose_Rocketlvl5_Damage, Image_Chose_Rocketlvl6_Damage, Image_Chose_Rocketlvl4_Radius, Image_Chose_Rocketlvl5_Radius,
		Image_Chose_Rocketlvl6_Radius, Image_Chose_Turellvl1, Image_Chose_Turellvl2, Image_Chose_Turellvl3,

		Image_Chose_Turellvl4_Damage, Image_Chose_Turellvl5_Damage, Image_Chose_Turellvl6_Damage, Image_Chose_Turellvl4_Radius,
		Image_Chose_Turellvl5_Radius, Image_Chose_Turellvl6_Radius, Image_Chose_Laserlvl1, Image_Chose_Laserlvl2,

		Image_Chose_Laserlvl3, Image_Chose_Laserlvl4_Damage, Image_Chose_Laserlvl5_Damage, Image_Chose_Laserlvl6_Damage,
		Image_Chose_Laserlvl4_Current, Image_Chose_Laserlvl5_Current, Image_Chose_Laserlvl6_Current, Image_Chose_Freezinglvl1,
		Image_Chose_Freezinglvl2,

		//Image для гуи игрока
		Image_Gun_Mini, Image_Gun_Mini_Rocket, Image_Gun_Mini_Turel, Image_Gun_Mini_Laser, Image_Gun_Mini_Freezing;

	public Text Text_ImageGun, Text_Level,

		Text_Damage, Text_RechargeTime, Text_Radius, Text_Cost_Money, Text_Global_Money;

	Controller_Chose_LVL ControllerChoseLVL;

	// Use this for initialization
	void Start () {
		//Экземпляры для получения доступа к скриптам
		G__O_VAR=GameObject.Find ("GO_Global_Var");
		G_O_VAR = G__O_VAR.GetComponent<GO_Global_Var> ();

		ControllerChoseLVL = gameObject.GetComponent<Controller_Chose_LVL>();
	}
	
	// Update is called once per frame
	void Update () {

		//если активирована башня рокетница
		if (Activ_Rocket) {
			//Выводим текущее кол-во денег на канвасе
			Text_Global_Money.text = "" + G_O_VAR.GV_Money;

			//отключаем лишние канвасы
			Canvas_Turel.SetActive (false);
			Canvas_Laser.SetActive (false);
			Canvas_Freezing.SetActive (false);
			//включаем канвас рокетницы для улучшения
			Canvas_Rocket.SetActive(true);

			//Проверка на покупку улучшений уровня рокетницы
			if (G_O_VAR.Using_Tower_T_R2) {
				Already_Bought_T_Update2.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_R3) {
				Already_Bought_T_Update3.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_R_Damage4) {
				Already_Bought_T_Update4_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_R_Damage5) {
				Already_Bought_T_Update5_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_R_Damage6) {
				Already_Bought_T_Update6_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_R_Radius4) {
				Already_Bought_T_Update4_Radius.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_R_Radius5) {
				Already_Bought_T_Update5_Radius.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_R_Radius6) {
				Already_Bought_T_Update6_Radius.SetActive (true);
			}

		}
		//если активирована башня турель
		if (Activ_Turel) {
			//Выводим текущее кол-во денег на канвасе
			Text_Global_Money.text = "" + G_O_VAR.GV_Money;

			//включаем канвас турелей для улучшения
			Canvas_Turel.SetActive (true);
			//отключаем лишние канвасы
			Canvas_Laser.SetActive (false);
			Canvas_Freezing.SetActive (false);
			Canvas_Rocket.SetActive (false);


			//Проверка на покупку улучшения по уровню турели
			if (G_O_VAR.Using_Tower_T_T2) {
				Already_Bought_T_Update2.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_T3) {
				Already_Bought_T_Update3.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_T_Damage4) {
				Already_Bought_T_Update4_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_T_Damage5) {
				Already_Bought_T_Update5_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_T_Damage6) {
				Already_Bought_T_Update6_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_T_Radius4) {
				Already_Bought_T_Update4_Radius.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_T_Radius5) {
				Already_Bought_T_Update5_Radius.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_T_Radius6) {
				Already_Bought_T_Update6_Radius.SetActive (true);
			}

		}
		//если активирована башня лазер
		if (Activ_Laser) {
			//Выводим текущее кол-во денег на канвасе
			Text_Global_Money.text = "" + G_O_VAR.GV_Money;

			//включаем канвас лазера для улучшения
			Canvas_Laser.SetActive (true);
			//отключаем лишние канвасы
			Canvas_Turel.SetActive (false);
			Canvas_Freezing.SetActive (false);
			Canvas_Rocket.SetActive (false);
			//Проверка на покупку улучшения по уровню лазера
			if (G_O_VAR.Using_Tower_T_L2) {
				Already_Bought_T_Update2.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_L3) {
				Already_Bought_T_Update3.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_L_Laser4) {
				Already_Bought_T_Update4_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_L_Laser5) {
				Already_Bought_T_Update5_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_L_Laser6) {
				Already_Bought_T_Update6_Damage.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_L_Current4) {
				Already_Bought_T_Update4_Radius.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_L_Current5) {
				Already_Bought_T_Update5_Radius.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_L_Current6) {
				Already_Bought_T_Update6_Radius.SetActive (true);
			}
		}
		//если активирована башня заморозка
		if (Activ_Freezing) {
			//Выводим текущее кол-во денег на канвасе
			Text_Global_Money.text = "" + G_O_VAR.GV_Money;

			//включаем канвас заморозки для улучшения
			Canvas_Freezing.SetActive (true);
			//отключаем лишние канвасы
			Canvas_Turel.SetActive (false);
			Canvas_Laser.SetActive (false);
			Canvas_Rocket.SetActive (false);

			//Проверка на покупку улучшения по уровню заморозки
			if (G_O_VAR.Using_Tower_T_F2) {
				Already_Bought_T_Update2.SetActive (true);
			}
			if (G_O_VAR.Using_Tower_T_F3) {
				Already_Bought_T_Update3.SetActive (true);
			}
		}
	}

	public void Pressed_Activ_Rocket(){
		Debug.Log ("Нажали на выбор рокетницы 1 уровня");

		//Делаем неактивными прошлые выборы
		Chose_Rocketlvl2.SetActive(false);
		Chose_Rocketlvl3.SetActive(false);
		Chose_Rocketlvl4_Damage.SetActive(false);
		Chose_Rocketlvl5_Damage.SetActive(false);
		Chose_Rocketlvl6_Damage.SetActive(false);
		Chose_Rocketlvl4_Radius.SetActive(false);
		Chose_Rocketlvl5_Radius.SetActive(false);
		Chose_Rocketlvl6_Radius.SetActive(false);

		//Делаем активным выбор рокетницы 1
		Chose_Rocketlvl1.SetActive(true);

		//Меняем спрайт на изображение рокетницы 1
		ImageGun.sprite = Image_Chose_Rocketlvl1.sprite;
		Info_About_Update.sprite = Info_About_Update_Bay.sprite;

		//Меняем текст на описании
		Text_ImageGun.text="Shoot from the flare pistol in these small small insects less often, but with a mad force.";
		//Меняем текст нна характеристиках
		Text_Level.text="Level 1";
		Text_Damage.text =""+G_O_VAR.T_R_Damage_1;
		Text_Radius.text = "" + G_O_VAR.Radius_T_R_lvl_1.x/2;
		Text_RechargeTime.text = "" + (60/G_O_VAR.RechargeTime_T_R_1);

		//Меняем текст на цене улучшения
		Text_Cost_Money.text=" ";
		Text_Cost_Update.SetActive (false);
		batton_Update.SetActive (false);

		//Меняем маленькую иконку гуи на выбранную башню
		Image_Gun_Mini.sprite=Image_Gun_Mini_Rocket.sprite;

		//Неактивируем все даннные прошлых башен
		Chose_Turellvl1.SetActive(false);
		Chose_Turellvl3.SetActive(false);
		Chose_Turellvl4_Damage.SetActive(false);
		Chose_Turellvl5_Damage.SetActive(false);
		Chose_Turellvl6_Damage.SetActive(false);
		Chose_Turellvl4_Radius.SetActive(false);
		Chose_Turellvl5_Radius.SetActive(false);
		Chose_Turellvl6_Radius.SetActive(false);
		Chose_Turellvl2.SetActive(false);

		Chose_Laserlvl1.SetActive(false);
		Chose_Laserlvl3.SetActive(false);
		Chose_Laserlvl4_Damage.SetActive(false);
		Chose_Laserlvl5_Damage.SetActive(false);
		Chose_Laserlvl6_Damage.SetActive(false);
		Chose_Laserlvl4_Current.SetActive(false);
		Chose_Laserlvl5_Current.SetActive(false);
		Chose_Laserlvl6_Current.SetActive(false);
		Chose_Laserlvl2.SetActive(false);

		Chose_Freezinglvl1.SetActive(false);
		Chose_Freezinglvl2.SetActive(false);

		//Делаем неактивными полученные уровни для рокетницы
		Already_Bought_T_Update2.SetActive(false);
		Already_Bought_T_Update3.SetActive(false);
		Already_Bought_T_Update4_Damage.SetActive(false);
		Already_Bought_T_Update5_Damage.SetActive(false);
		Already_Bought_T_Update6_Damage.SetActive(false);
		Already_Bought_T_Update4_Radius.SetActive(false);
		Already_Bought_T_Update5_Radius.SetActive(false);
		Already_Bought_T_Update6_Radius.SetActive(false);

		Debug.Log("Активировали раздел Рокетниц");
		//Делаем активной только данную башню
		Activ_Laser = false;
		Activ_Freezing = false;
		Activ_Turel = false;
		Activ_Rocket = true;
	}
	public void Pressed_Activ_Turel(){
		Debug.Log ("Нажали на выбор турели 1 уровня");

		//Делаем активным 1 уровень турели
		Chose_Turellvl1.SetActive(true);
		Chose_Turellvl3.SetActive(false);
		Chose_Turellvl4_Damage.SetActive(false);
		Chose_Turellvl5_Damage.SetActive(false);
		Chose_Turellvl6_Damage.SetActive(false);
		Chose_Turellvl4_Radius.SetActive(false);
		Chose_Turellvl5_Radius.SetActive(false);
		Chose_Turellvl6_Radius.SetActive(false);
		Chose_Turellvl2.SetActive(false);

		//Делаем неактивными башни рокетниц
		Chose_Rocketlvl2.SetActive(false);
		Chose_Rocketlvl3.SetActive(false);
		Chose_Rocketlvl4_Damage.SetActive(false);
		Chose_Rocketlvl5_Damage.SetActive(false);
		Chose_Rocketlvl6_Damage.SetActive(false);
		Chose_Rocketlvl4_Radius.SetActive(false);
		Chose_Rocketlvl5_Radius.SetActive(false);
		Chose_Rocketlvl6_Radius.SetActive(false);
		Chose_Rocketlvl1.SetActive(false);

		//Делаем неактивными башни лазеров
		Chose_Laserlvl1.SetActive(false);
		Chose_Laserlvl3.SetActive(false);
		Chose_Laserlvl4_Damage.SetActive(false);
		Chose_Laserlvl5_Damage.SetActive(false);
		Chose_Laserlvl6_Damage.SetActive(false);
		Chose_Laserlvl4_Current.SetActive(false);
		Chose_Laserlvl5_Current.SetActive(false);
		Chose_Laserlvl6_Current.SetActive(false);
		Chose_Laserlvl2.SetActive(false);

		//Делаем иеактивны башни заморозки
		Chose_Freezinglvl1.SetActive(false);
		Chose_Freezinglvl2.SetActive(false);

		//Меняем спрайт на изображение турели 1
		ImageGun.sprite = Image_Chose_Turellvl1.sprite;

		//Меняем текст на описании
		Text_ImageGun.text="The usual machine gun, such won't be possible to roast bums of monsters.";
		//Меняем текст на характеристиках
		Text_Level.text="Level 1";
		Text_Damage.text =""+G_O_VAR.T_T_Damage_1;
		Text_Radius.text = "" + G_O_VAR.Radius_T_T_lvl_1.x/2;
		Text_RechargeTime.text = "" + (60/G_O_VAR.RechargeTime_T_T_1);
		//Меняем текст на цене улучшения
		Text_Cost_Money.text=" ";

		//Меняем изображение для улучшения на информацию
		Info_About_Update.sprite = Info_About_Update_Bay.sprite;
		//Отлючаем кнопку и текст для покупки улучшения
		Text_Cost_Update.SetActive (false);
		batton_Update.SetActive (false);

		Image_Gun_Mini.sprite=Image_Gun_Mini_Turel.sprite;

		Already_Bought_T_Update2.SetActive(false);
		Already_Bought_T_Update3.SetActive(false);
		Already_Bought_T_Update4_Damage.SetActive(false);
		Already_Bought_T_Update5_Damage.SetActive(false);
		Already_Bought_T_Update6_Damage.SetActive(false);
		Already_Bought_T_Update4_Radius.SetActive(false);
		Already_Bought_T_Update5_Radius.SetActive(false);
		Already_Bought_T_Update6_Radius.SetActive(false);

		Debug.Log("Активировали раздел Турели");
		//Делаем активной только данную башню
		Activ_Rocket = false;
		Activ_Laser = false;
		Activ_Freezing = false;
		Activ_Turel = true;
	}
	public void Pressed_Activ_Laser(){
		Debug.Log ("Нажали на выбор лазера 1 уровня");

		//Делаем активным 1 уровень лазера
		Chose_Laserlvl1.SetActive(true);
		Chose_Laserlvl3.SetActive(false);
		Chose_Laserlvl4_Damage.SetActive(false);
		Chose_Laserlvl5_Damage.SetActive(false);
		Chose_Laserlvl6_Damage.SetActive(false);
		Chose_Laserlvl4_Current.SetActive(false);
		Chose_Laserlvl5_Current.SetActive(false);
		Chose_Laserlvl6_Current.SetActive(false);
		Chose_Laserlvl2.SetActive(false);

		//Делаем неактивными башни турелей
		Chose_Turellvl1.SetActive(false);
		Chose_Turellvl3.SetActive(false);
		Chose_Turellvl4_Damage.SetActive(false);
		Chose_Turellvl5_Damage.SetActive(false);
		Chose_Turellvl6_Damage.SetActive(false);
		Chose_Turellvl4_Radius.SetActive(false);
		Chose_Turellvl5_Radius.SetActive(false);
		Chose_Turellvl6_Radius.SetActive(false);
		Chose_Turellvl2.SetActive(false);

		//Делаем неактивными башни рокетниц
		Chose_Rocketlvl2.SetActive(false);
		Chose_Rocketlvl3.SetActive(false);
		Chose_Rocketlvl4_Damage.SetActive(false);
		Chose_Rocketlvl5_Damage.SetActive(false);
		Chose_Rocketlvl6_Damage.SetActive(false);
		Chose_Rocketlvl4_Radius.SetActive(false);
		Chose_Rocketlvl5_Radius.SetActive(false);
		Chose_Rocketlvl6_Radius.SetActive(false);
		Chose_Rocketlvl1.SetActive(false);

		//Делаем иеактивны башни заморозка
		Chose_Freezinglvl1.SetActive(false);
		Chose_Freezinglvl2.SetActive(false);

		//Меняем спрайт на изображение лазера 1
		ImageGun.sprite = Image_Chose_Laserlvl1.sprite;

		//Меняем текст на описании
		Text_ImageGun.text="We managed to create such thing, as - laser. Start up laser rays of light in enemies! Make from of them - a sieve!";
		//Меняем текст на характеристиках
		Text_Level.text="Level 1";
		Text_Damage.text =""+G_O_VAR.T_L_Damage_1;
		Text_Radius.text = "" + G_O_VAR.Radius_T_L_lvl_1.x/2;
		Text_RechargeTime.text = "" + (60/G_O_VAR.RechargeTime_T_L_1);
		//Меняем текст на цене улучшения
		Text_Cost_Money.text=" ";

		//Меняем изображение для улучшения на информацию
		Info_About_Update.sprite = Info_About_Update_Bay.sprite;
		//Отлючаем кнопку и текст для покупки улучшения
		Text_Cost_Update.SetActive (false);
		batton_Update.SetActive (false);

		Image_Gun_Mini.sprite=Image_Gun_Mini_Laser.sprite;

		Already_Bought_T_Update2.SetActive(false);
		Already_Bought_T_Update3.SetActive(false);
		Already_Bought_T_Update4_Damage.SetActive(false);
		Already_Bought_T_Update5_Damage.SetActive(false);
		Already_Bought_T_Update6_Damage.SetActive(false);
		Already_Bought_T_Update4_Radius.SetActive(false);
		Already_Bought_T_Update5_Radius.SetActive(false);
		Already_Bought_T_Update6_Radius.SetActive(false);

		Debug.Log("Активировали раздел Лазеров");
		Activ_Rocket = false;
		Activ_Freezing = false;
		Activ_Turel = false;
		Activ_Laser = true;
	}
	public void Pressed_Activ_Freezing(){
		Debug.Log ("Нажали на выбор заморозки 1 уровня");

		//Делаем активным 1 уровень заморозки
		Chose_Freezinglvl1.SetActive(true);
		Chose_Freezinglvl2.SetActive(false);

		//Делаем неактивными башни турелей
		Chose_Turellvl1.SetActive(false);
		Chose_Turellvl3.SetActive(false);
		Chose_Turellvl4_Damage.SetActive(false);
		Chose_Turellvl5_Damage.SetActive(false);
		Chose_Turellvl6_Damage.SetActive(false);
		Chose_Turellvl4_Radius.SetActive(false);
		Chose_Turellvl5_Radius.SetActive(false);
		Chose_Turellvl6_Radius.SetActive(false);
		Chose_Turellvl2.SetActive(false);

		//Делаем неактивными башни рокетниц
		Chose_Rocketlvl2.SetActive(false);
		Chose_Rocketlvl3.SetActive(false);
		Chose_Rocketlvl4_Damage.SetActive(false);
		Chose_Rocketlvl5_Damage.SetActive(false);
		Chose_Rocketlvl6_Damage.SetActive(false);
		Chose_Rocketlvl4_Radius.SetActive(false);
		Chose_Rocketlvl5_Radius.SetActive(false);
		Chose_Rocketlvl6_Radius.SetActive(false);
		Chose_Rocketlvl1.SetActive(false);

		//Делаем неактивными башни лазеров
		Chose_Laserlvl1.SetActive(false);
		Chose_Laserlvl3.SetActive(false);
		Chose_Laserlvl4_Damage.SetActive(false);
		Chose_Laserlvl5_Damage.SetActive(false);
		Chose_Laserlvl6_Damage.SetActive(false);
		Chose_Laserlvl4_Current.SetActive(false);
		Chose_Laserlvl5_Current.SetActive(false);
		Chose_Laserlvl6_Current.SetActive(false);
		Chose_Laserlvl2.SetActive(false);

		//Меняем спрайт на изображение заморозки 1
		ImageGun.sprite = Image_Chose_Freezinglvl1.sprite;

		//Меняем текст на описании
		Text_ImageGun.text="Get aura of freezing! Slow down enemies in a certain radius of action!";

		//Меняем текст на характеристиках
		Text_Level.text="Level 1";
		Text_Damage.text ="No";
		Text_Radius.text = "" + G_O_VAR.Radius_T_F_lvl_1.x/2;
		Text_RechargeTime.text = "No";
		//Меняем текст на цене улучшения
		Text_Cost_Money.text=" ";

		//Меняем изображение для улучшения на информацию
		Info_About_Update.sprite = Info_About_Update_Bay.sprite;
		//Отлючаем кнопку и текст для покупки улучшения
		Text_Cost_Update.SetActive (false);
		batton_Update.SetActive (false);

		Image_Gun_Mini.sprite=Image_Gun_Mini_Freezing.sprite;

		Already_Bought_T_Update2.SetActive(false);
		Already_Bought_T_Update3.SetActive(false);
		Already_Bought_T_Update4_Damage.SetActive(false);
		Already_Bought_T_Update5_Damage.SetActive(false);
		Already_Bought_T_Update6_Damage.SetActive(false);
		Already_Bought_T_Update4_Radius.SetActive(false);
		Already_Bought_T_Update5_Radius.SetActive(false);
		Already_Bought_T_Update6_Radius.SetActive(false);

		Debug.Log("Активировали раздел Заморозки");
		Activ_Laser = false;
		Activ_Rocket = false;
		Activ_Turel = false;
		Activ_Freezing = true;
	}


	public void Pressed_Rocketlvl1(){
		Debug.Log ("Нажали на выбор рокетницы 1 уровня");
		//Делаем неактивными прошлые выборы
		Chose_Rocketlvl2.SetActive(false);
		Chose_Rocketlvl3.SetActive(false);
		Chose_Rocketlvl4_Damage.SetActive(false);
		Chose_Rocketlvl5_Damage.SetActive(false);
		Chose_Rocketlvl6_Damage.SetActive(false);
		Chose_Rocketlvl4_Radius.SetActive(false);
		Chose_Rocketlvl5_Radius.SetActive(false);
		Chose_Rocketlvl6_Radius.SetActive(false);

		//Делаем активным выбор рокетницы 1
		Chose_Rocketlvl1.SetActive(true);

		//Меняем спрайт на изображение рокетницы 1
		ImageGun.sprite = Image_Chose_Rocketlvl1.sprite;
		Info_About_Update.sprite = Info_About_Update_Bay.sprite;

		//Меняем текст на описании
		Text_ImageGun.text="Shoot from the flare pistol in these small small insects less often, but with a mad force.";
		//Меняем текст нна характеристиках
		Text_Level.text="Level 1";
		Text_Damage.text =""+G_O_VAR.T_R_Damage_1;
		Text_Radius.text = "" + G_O_VAR.Radius_T_R_lvl_1.x/2;
		Text_RechargeTime.text = "" + (60/G_O_VAR.RechargeTime_T_R_1);

		//Меняем текст на цене улучшения
		Text_Cost_Money.text=" ";
		Text_Cost_Update.SetActive (false);
		batton_Update.SetActive (false);

	}
	public void Pressed_Rocketlvl2(){
		Debug.Log ("Нажали на выбор рокетницы 2 уровня");
		//Делаем неактивными прошлые выборы
		Chose_Rocketlvl1.SetActive(false);
		Chose_Rocketlvl3.SetActive(false);
		Chose_Rocketlvl4_Damage.SetActive(false);
		Chose_Rocketlvl5_Damage.SetActive(false);
		Chose_Rocketlvl6_Damage.SetActive(false);
		Chose_Rocketlvl4_Radius.SetActive(false);
		Chose_Rocketlvl5_Radius.SetActive(false);
		Chose_Rocketlvl6_Radius.SetActive(false);
		//Делаем активным выбор рокетницы 2
		Chose_Rocketlvl2.SetActive(true);

		//Меняем спрайт на изображение рокетницы 2
		ImageGun.sprite = Image_Chose_Rocketlvl2.sprite;
		//Меняем текст на описании
		Text_ImageGun.text="Shoot at once from two guns! Enemies of it are afraid!";
		//Меняем текст нна характеристиках
		Text_Level.text="Level 2";
		Text_Damage.text =""+G_O_VAR.T_R_Damage_2;
		Text_Radius.text = "" + G_O_VAR.Radius_T_R_lvl_2.x/2;
		Text_RechargeTime.text =""+(60/G_O_VAR.RechargeTime_T_R_2);

		//Если рокетница 2 уровня не куплена, то предлагаем её купить за указанную сумму
		if(!G_O_VAR.Using_Tower_T_R2){
			//Меняем текст на цене улучшения
			Text_Cost_Money.text="" + G_O_VAR.Update_Cost_Rocketlvl2;
			//Меняем иконку на покупку улучшения и переводим в активное состояние
			Info_About_Update.sprite = Info_About_Update_Already.sprite;
			Text_Cost_Update.SetActive (true);
			batton_Update.SetActive (true);
		}
		//Если рокетница 2 куплена, то ничего не покупаем и деактивируем стоимость и заменяем изображени на инфо, оставляя только характеристики
		if(G_O_VAR.Using_Tower_T_R2){
			//Меняем текст на цене улучшения
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}

	}
	public void Pressed_Update_Gun(){
		//Если выбран Рокетница 2 и денег достаточно, то покупаем улучшения рокетницы
		if(Chose_Rocketlvl2.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Rocketlvl2){
			//Покупаем рокетние 2 уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Rocketlvl2;
			G_O_VAR.Using_Tower_T_R2 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Рокетница 3 и денег достаточно, то покупаем улучшения рокетницы
		if(Chose_Rocketlvl3.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Rocketlvl3){
			//Покупаем рокетние 3 уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Rocketlvl3;
			G_O_VAR.Using_Tower_T_R3 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Рокетница 4 урона и денег достаточно, то покупаем улучшения рокетницы
		if(Chose_Rocketlvl4_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Rocketlvl4_Damage){
			//Покупаем рокетние 4 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Rocketlvl4_Damage;
			G_O_VAR.Using_Tower_T_R_Damage4 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Рокетница 5 урона и денег достаточно, то покупаем улучшения рокетницы
		if(Chose_Rocketlvl5_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Rocketlvl5_Damage){
			//Покупаем рокетние 5 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Rocketlvl5_Damage;
			G_O_VAR.Using_Tower_T_R_Damage5 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Рокетница 6 урона и денег достаточно, то покупаем улучшения рокетницы
		if(Chose_Rocketlvl6_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Rocketlvl6_Damage){
			//Покупаем рокетние 6 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Rocketlvl6_Damage;
			G_O_VAR.Using_Tower_T_R_Damage6 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Рокетница 4 радиуса и денег достаточно, то покупаем улучшения рокетницы
		if(Chose_Rocketlvl4_Radius.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Rocketlvl4_Radius){
			//Покупаем рокетние 4 радиуса уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Rocketlvl4_Radius;
			G_O_VAR.Using_Tower_T_R_Radius4 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Рокетница 5 радиуса и денег достаточно, то покупаем улучшения рокетницы
		if(Chose_Rocketlvl5_Radius.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Rocketlvl5_Radius){
			//Покупаем рокетние 5 радиуса уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Rocketlvl5_Radius;
			G_O_VAR.Using_Tower_T_R_Radius5 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Рокетница 6 радиуса и денег достаточно, то покупаем улучшения рокетницы
		if(Chose_Rocketlvl6_Radius.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Rocketlvl6_Radius){
			//Покупаем рокетние 6 радиуса уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Rocketlvl6_Radius;
			G_O_VAR.Using_Tower_T_R_Radius6 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}

		//Если выбран Турель 2 и денег достаточно, то покупаем улучшения Турели
		if(Chose_Turellvl2.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Turellvl2){
			//Покупаем Турель 2 уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Turellvl2;
			G_O_VAR.Using_Tower_T_T2 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Турель 3 и денег достаточно, то покупаем улучшения Турели
		if(Chose_Turellvl3.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Turellvl3){
			//Покупаем Турель 3 уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Turellvl3;
			G_O_VAR.Using_Tower_T_T3 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Турель 4 урона и денег достаточно, то покупаем улучшения Турели
		if(Chose_Turellvl4_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Turellvl4_Damage){
			//Покупаем Турель 4 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Turellvl4_Damage;
			G_O_VAR.Using_Tower_T_T_Damage4 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Турель 5 урона и денег достаточно, то покупаем улучшения Турели
		if(Chose_Turellvl5_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Turellvl5_Damage){
			//Покупаем Турель 5 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Turellvl5_Damage;
			G_O_VAR.Using_Tower_T_T_Damage5 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Турель 6 урона и денег достаточно, то покупаем улучшения Турели
		if(Chose_Turellvl6_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Turellvl6_Damage){
			//Покупаем Турель 6 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Turellvl6_Damage;
			G_O_VAR.Using_Tower_T_T_Damage6 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Турель 4 радиуса и денег достаточно, то покупаем улучшения Турели
		if(Chose_Turellvl4_Radius.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Turellvl4_Radius){
			//Покупаем Турель 4 радиуса уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Turellvl4_Radius;
			G_O_VAR.Using_Tower_T_T_Radius4 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Турель 5 радиуса и денег достаточно, то покупаем улучшения Турели
		if(Chose_Turellvl5_Radius.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Turellvl5_Radius){
			//Покупаем Турель 5 радиуса уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Turellvl5_Radius;
			G_O_VAR.Using_Tower_T_T_Radius5 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Турель 6 радиуса и денег достаточно, то покупаем улучшения Турели
		if(Chose_Turellvl6_Radius.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Turellvl6_Radius){
			//Покупаем Турель 6 радиуса уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Turellvl6_Radius;
			G_O_VAR.Using_Tower_T_T_Radius6 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}


		//Если выбран Лазер 2 и денег достаточно, то покупаем улучшения Лазера
		if(Chose_Laserlvl2.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Laserlvl2){
			//Покупаем Лазер 2 уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Laserlvl2;
			G_O_VAR.Using_Tower_T_L2 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Лазер 3 и денег достаточно, то покупаем улучшения Лазера
		if(Chose_Laserlvl3.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Laserlvl3){
			//Покупаем Лазер 3 уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Laserlvl3;
			G_O_VAR.Using_Tower_T_L3 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Лазер 4 урона и денег достаточно, то покупаем улучшения Лазера
		if(Chose_Laserlvl4_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Laserlvl4_Damage){
			//Покупаем Лазер 4 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Laserlvl4_Damage;
			G_O_VAR.Using_Tower_T_L_Laser4= true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Лазер 5 урона и денег достаточно, то покупаем улучшения Лазера
		if(Chose_Laserlvl5_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Laserlvl5_Damage){
			//Покупаем Лазер 5 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Laserlvl5_Damage;
			G_O_VAR.Using_Tower_T_L_Laser5 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Лазер 6 урона и денег достаточно, то покупаем улучшения Лазера
		if(Chose_Laserlvl6_Damage.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Laserlvl6_Damage){
			//Покупаем Лазер 6 урона уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Laserlvl6_Damage;
			G_O_VAR.Using_Tower_T_L_Laser6 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Лазер 4 тока и денег достаточно, то покупаем улучшения Лазера
		if(Chose_Laserlvl4_Current.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Laserlvl4_Current){
			//Покупаем Лазер 4 тока уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Laserlvl4_Current;
			G_O_VAR.Using_Tower_T_L_Current4 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);

		}
		//Если выбран Лазер 5 тока и денег достаточно, то покупаем улучшения Лазера
		if(Chose_Laserlvl5_Current.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Laserlvl5_Current){
			//Покупаем Лазер 5 тока уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Laserlvl5_Current;
			G_O_VAR.Using_Tower_T_L_Current5 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
		//Если выбран Лазер 6 тока и денег достаточно, то покупаем улучшения Лазера
		if(Chose_Laserlvl6_Current.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Laserlvl6_Current){
			//Покупаем Лазер 6 тока уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Laserlvl6_Current;
			G_O_VAR.Using_Tower_T_L_Current6 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}

		//Если выбран Заморозка 2 и денег достаточно, то покупаем улучшения Заморозки
		if(Chose_Freezinglvl2.activeSelf && G_O_VAR.GV_Money >= G_O_VAR.Update_Cost_Freezinglvl2){
			//Покупаем Заморозку 2 уровня, переводя слишком мечту в реальность, и записываем новое кол-во денег
			G_O_VAR.GV_Money -= G_O_VAR.Update_Cost_Freezinglvl2;
			G_O_VAR.Using_Tower_T_F2 = true;

			Debug.Log("Нажали улучшить");
			//Меняем текст на цене улучшения - Теперь оно пусто
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
	}
	public void Pressed_Turellvl1(){
		Debug.Log ("Нажали на выбор турели 1 уровня");
		//Делаем активным 1 уровень турели
		Chose_Turellvl1.SetActive(true);
		Chose_Turellvl3.SetActive(false);
		Chose_Turellvl4_Damage.SetActive(false);
		Chose_Turellvl5_Damage.SetActive(false);
		Chose_Turellvl6_Damage.SetActive(false);
		Chose_Turellvl4_Radius.SetActive(false);
		Chose_Turellvl5_Radius.SetActive(false);
		Chose_Turellvl6_Radius.SetActive(false);
		Chose_Turellvl2.SetActive(false);
		//Меняем спрайт на изображение турели 1
		ImageGun.sprite = Image_Chose_Turellvl1.sprite;
		//Меняем текст на описании
		Text_ImageGun.text="The usual machine gun, such won't be possible to roast bums of monsters.";
		//Меняем текст нна характеристиках
		Text_Level.text="Level 1";
		Text_Damage.text =""+G_O_VAR.T_T_Damage_1;
		Text_Radius.text = "" + G_O_VAR.Radius_T_T_lvl_1.x/2;
		Text_RechargeTime.text = "" + (60/G_O_VAR.RechargeTime_T_T_1);
		//Меняем текст на цене улучшения
		Text_Cost_Money.text=" ";
		//Поменяли изображения для улучшения на отключение улучшения
		Info_About_Update.sprite = Info_About_Update_Bay.sprite;
		//Убрали текст и кнопку цены
		Text_Cost_Update.SetActive (false);
		batton_Update.SetActive (false);
	}
	public void Pressed_Turellvl2(){
		Debug.Log ("Нажали на выбор турели 2 уровня");
		//Делаем активным 2 уровень турели
		Chose_Turellvl1.SetActive(false);
		Chose_Turellvl3.SetActive(false);
		Chose_Turellvl4_Damage.SetActive(false);
		Chose_Turellvl5_Damage.SetActive(false);
		Chose_Turellvl6_Damage.SetActive(false);
		Chose_Turellvl4_Radius.SetActive(false);
		Chose_Turellvl5_Radius.SetActive(false);
		Chose_Turellvl6_Radius.SetActive(false);
		Chose_Turellvl2.SetActive(true);
		//Меняем спрайт на изображение турели 2
		ImageGun.sprite = Image_Chose_Turellvl2.sprite;
		//Меняем текст на описании
		Text_ImageGun.text="This four-barreled machine gun frightens all by the rate of fire. Poor enemies.";
		//Меняем текст на характеристиках
		Text_Level.text="Level 2";
		Text_Damage.text=""+G_O_VAR.T_T_Damage_2;
		Text_Radius.text = "" + G_O_VAR.Radius_T_T_lvl_2.x/2;
		Text_RechargeTime.text =""+(60/G_O_VAR.RechargeTime_T_T_2);
		//Если Турель 2 уровня не куплена, то предлагаем её купить за указанную сумму
		if(!G_O_VAR.Using_Tower_T_T2){
			//Меняем текст на цене улучшения
			Text_Cost_Money.text="" + G_O_VAR.Update_Cost_Turellvl2;
			//Меняем иконку на покупку улучшения и переводим в активное состояние
			Info_About_Update.sprite = Info_About_Update_Already.sprite;
			Text_Cost_Update.SetActive (true);
			batton_Update.SetActive (true);
		}
		//Если Турель 2 куплена, то ничего не покупаем и деактивируем стоимость и заменяем изображени на инфо, оставляя только характеристики
		if(G_O_VAR.Using_Tower_T_T2){
			//Меняем текст на цене улучшения
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}

	}

	public void Pressed_Laserlvl1(){
		Debug.Log ("Нажали на выбор лазера 1 уровня");
		//Делаем активным 1 уровень лазера
		Chose_Laserlvl1.SetActive(true);
		Chose_Laserlvl3.SetActive(false);
		Chose_Laserlvl4_Damage.SetActive(false);
		Chose_Laserlvl5_Damage.SetActive(false);
		Chose_Laserlvl6_Damage.SetActive(false);
		Chose_Laserlvl4_Current.SetActive(false);
		Chose_Laserlvl5_Current.SetActive(false);
		Chose_Laserlvl6_Current.SetActive(false);
		Chose_Laserlvl2.SetActive(false);
		//Меняем спрайт на изображение лазера 1
		ImageGun.sprite = Image_Chose_Laserlvl1.sprite;
		//Меняем текст на описании
		Text_ImageGun.text="We managed to create such thing, as - laser. Start up laser rays of light in enemies! Make from of them - a sieve!";
		//Меняем текст на характеристиках
		Text_Level.text="Level 1";
		Text_Damage.text=""+G_O_VAR.T_L_Damage_1;
		Text_Radius.text = "" + G_O_VAR.Radius_T_L_lvl_1.x/2;
		Text_RechargeTime.text =""+(60/G_O_VAR.RechargeTime_T_L_1);
		//Меняем текст на цене улучшения
		Text_Cost_Money.text=" ";
		//Поменяли изображения для улучшения на отключение улучшения
		Info_About_Update.sprite = Info_About_Update_Bay.sprite;
		//Убрали текст и кнопку цены
		Text_Cost_Update.SetActive (false);
		batton_Update.SetActive (false);

	}
	public void Pressed_Laserlvl2(){
		Debug.Log ("Нажали на выбор лазера 2 уровня");
		//Делаем активным 2 уровень лазера
		Chose_Laserlvl1.SetActive(false);
		Chose_Laserlvl3.SetActive(false);
		Chose_Laserlvl4_Damage.SetActive(false);
		Chose_Laserlvl5_Damage.SetActive(false);
		Chose_Laserlvl6_Damage.SetActive(false);
		Chose_Laserlvl4_Current.SetActive(false);
		Chose_Laserlvl5_Current.SetActive(false);
		Chose_Laserlvl6_Current.SetActive(false);
		Chose_Laserlvl2.SetActive(true);
		//Меняем спрайт на изображение лазера 2
		ImageGun.sprite = Image_Chose_Laserlvl2.sprite;
		//Меняем текст на описании
		Text_ImageGun.text="Stylish laser gun. That that there the stylish. Cool!!";
		//Меняем текст на характеристиках
		Text_Level.text="Level 2";
		Text_Damage.text=""+G_O_VAR.T_L_Damage_2;
		Text_Radius.text = "" + G_O_VAR.Radius_T_L_lvl_2.x/2;
		Text_RechargeTime.text =""+(60/G_O_VAR.RechargeTime_T_L_2);
		//Если Лазер 2 уровня не куплен, то предлагаем его купить за указанную сумму
		if(!G_O_VAR.Using_Tower_T_L2){
			//Меняем текст на цене улучшения
			Text_Cost_Money.text="" + G_O_VAR.Update_Cost_Laserlvl2;
			//Меняем иконку на покупку улучшения и переводим в активное состояние
			Info_About_Update.sprite = Info_About_Update_Already.sprite;
			Text_Cost_Update.SetActive (true);
			batton_Update.SetActive (true);
		}
		//Если Лазер 2 куплена, то ничего не покупаем и деактивируем стоимость и заменяем изображени на инфо, оставляя только характеристики
		if(G_O_VAR.Using_Tower_T_L2){
			//Меняем текст на цене улучшения
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
	}

	public void Pressed_Freezinglvl1(){
		Debug.Log ("Нажали на выбор заморозки 1 уровня");
		//Делаем активным 1 уровень заморозки
		Chose_Freezinglvl1.SetActive(true);
		Chose_Freezinglvl2.SetActive(false);

		//Меняем спрайт на изображение заморозки 1
		ImageGun.sprite = Image_Chose_Freezinglvl1.sprite;
		//Меняем текст на описании
		Text_ImageGun.text="Get aura of freezing! Slow down enemies in a certain radius of action!";
		//Меняем текст на характеристиках
		Text_Level.text="Level 1";
		Text_Damage.text="No";
		Text_Radius.text = "" + G_O_VAR.Radius_T_F_lvl_1.x/2;
		Text_RechargeTime.text = "No";
		//Меняем текст на цене улучшения
		Text_Cost_Money.text=" ";
		//Поменяли изображения для улучшения на отключение улучшения
		Info_About_Update.sprite = Info_About_Update_Bay.sprite;
		//Убрали текст и кнопку цены
		Text_Cost_Update.SetActive (false);
		batton_Update.SetActive (false);
	}
	public void Pressed_Freezinglvl2(){
		Debug.Log ("Нажали на выбор заморозки 2 уровня");
		//Делаем активным 2 уровень заморозки
		Chose_Freezinglvl1.SetActive(false);
		Chose_Freezinglvl2.SetActive(true);

		//Меняем спрайт на изображение заморозки 2
		ImageGun.sprite = Image_Chose_Freezinglvl2.sprite;

		//Меняем текст на описании
		Text_ImageGun.text="Hmmm. It becomes cool. It is the improved freezing tower.";

		//Меняем текст на характеристиках
		Text_Level.text="Level 2";
		Text_Damage.text="No";
		Text_Radius.text = "" + G_O_VAR.Radius_T_F_lvl_2.x/2;
		Text_RechargeTime.text = "No";

		//Если Заморозка 2 уровня не куплена, то предлагаем её купить за указанную сумму
		if(!G_O_VAR.Using_Tower_T_F2){
			//Меняем текст на цене улучшения
			Text_Cost_Money.text="" + G_O_VAR.Update_Cost_Freezinglvl2;
			//Меняем иконку на покупку улучшения и переводим в активное состояние
			Info_About_Update.sprite = Info_About_Update_Already.sprite;
			Text_Cost_Update.SetActive (true);
			batton_Update.SetActive (true);
		}
		//Если Заморозка 2 куплена, то ничего не покупаем и деактивируем стоимость и заменяем изображени на инфо, оставляя только характеристики
		if(G_O_VAR.Using_Tower_T_F2){
			//Меняем текст на цене улучшения
			Text_Cost_Money.text=" ";
			//Меняем иконку на покупку улучшения и переводим в неактивное состояние
			Info_About_Update.sprite = Info_About_Update_Bay.sprite;
			Text_Cost_Update.SetActive (false);
			batton_Update.SetActive (false);
		}
	}


	public void Pressed_Button_Back(){
		Debug.Log ("Отключаем канвасы");
		//Отключаем канвас и снова включаем выбор уровня
		Update_Canvas.SetActive (false);

		ControllerChoseLVL.enabled = true;
	}

}

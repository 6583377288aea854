/*
 * Walks a mob along the scene's "Point1"-tagged waypoints in name order, shrinks its health mask
 * to the share of HP left, and takes damage when hit by specific bullet clones. Damage values come
 * from the GO_Global_Var object found by name in Start, and money lives on the GameValues
 * component of "GOGameValues". When HP reaches zero the mob adds 10 money, spawns its death sound
 * object and destroys itself.
 */
using UnityEngine;

public class Mob : MonoBehaviour {

    public int HP;//Уровень хп моба
    public int MaxHP;//Максимальные хп
    public float PercentHP;

    public GameObject MaskaHP;//Ссылка для отображения изменения здоровья

    public float speed;

    public GameObject NextPoint;
    private GameObject[] Point1;//1 мобы
    public GameObject Audio_Dead;
    private RectTransform rt;
    int currentPoint = 0;

    public bool isDead = false;

    private GameObject G__O_VAR;
    public GO_Global_Var G_O_VAR;

    void Start () {
		//Ссылка на класс оружия
		G__O_VAR = GameObject.Find ("GO_Global_Var");
		G_O_VAR = G__O_VAR.GetComponent<GO_Global_Var>();    

		rt = MaskaHP.GetComponent<RectTransform> ();
        Point1 = GameObject.FindGameObjectsWithTag("Point1");
        // Names are compared as strings, so "Point10" sorts before "Point2"; waypoint names must
        // sort in route order.
        System.Array.Sort(Point1, (x, y) => x.name.CompareTo(y.name));
    }

    private void Update() {
        
        // Example: HP 30 of MaxHP 120 gives 0.25, so the mask's width becomes 0.25 while its
        // height stays 1.
        PercentHP = (float)HP / MaxHP;
        rt.sizeDelta = new Vector2 (PercentHP, 1);
        float step = speed * Time.deltaTime;

        // A mob with no NextPoint assigned starts at the first sorted waypoint.
        if (NextPoint == null)
        {
            //траектория 1
            NextPoint = Point1[0];
            currentPoint = 0;
        }
        
        transform.position = Vector3.MoveTowards(transform.position, NextPoint.transform.position, step);
        transform.LookAt(NextPoint.transform);
        
        // Distance is measured to the waypoint at currentPoint, which NextPoint follows; within 1
        // unit the index advances, and at the last waypoint (index Length-1) it no longer
        // advances, so the mob stops there.
        float distanceToPoint = Vector3.Distance(transform.position, Point1[currentPoint].transform.position);

        if (distanceToPoint < 1.0f)
        {
            if ((currentPoint + 1) < Point1.Length)
            {
                NextPoint = Point1[++currentPoint];
            }
        }
      }
    //--------------------------------------------

    //Столкновение с пулей
    void OnCollisionEnter(Collision Mob_Collision)
    {
		// Set on the killing hit, this stops a later collision from paying the 10 money again
		// before the delayed Destroy runs.
		if (isDead)
			return;
		
		//Разрушение от пули автомата
		if (Mob_Collision.gameObject.name == "Patron_T_LVL1(Clone)") { //1LVL

            HP -= G_O_VAR.T_T_Damage_1;
            if (HP <= 0)
            {
                GameObject.Find("GOGameValues").GetComponent<GameValues>().ScaneMoney += 10;
                isDead = true;
				Instantiate (Audio_Dead, transform.position, transform.rotation);
                Destroy(gameObject, 0.01f);
            }
        }
		// This test starts an if/else-if chain with the rocket checks and laser level 1, while the
		// machine gun level 1 and laser level 2 tests stand alone; each bullet name matches only
		// one branch, so one hit applies one damage value.
		if (Mob_Collision.gameObject.name == "Patron_T_LVL2(Clone)") { //2LVL

			HP -= G_O_VAR.T_T_Damage_2;
			if (HP <= 0)
			{
				GameObject.Find("GOGameValues").GetComponent<GameValues>().ScaneMoney += 10;
				isDead = true;
				Instantiate (Audio_Dead, transform.position, transform.rotation);
				Destroy(gameObject, 0.01f);
			}
		}

		//Разрушение от пули ракетницы
		else if (Mob_Collision.gameObject.name == "Rocket_Bullet_LVL1(Clone)") { //1LVL

			HP -= G_O_VAR.T_R_Damage_1;
			if (HP <= 0)
			{
				GameObject.Find("GOGameValues").GetComponent<GameValues>().ScaneMoney += 10;
				isDead = true;
				Instantiate (Audio_Dead, transform.position, transform.rotation);
				Destroy(gameObject, 0.01f);
			}
		}
		else if (Mob_Collision.gameObject.name == "Rocket_Bullet_LVL2(Clone)") { //2LVL

			HP -= G_O_VAR.T_R_Damage_2;
			if (HP <= 0)
			{
				GameObject.Find("GOGameValues").GetComponent<GameValues>().ScaneMoney += 10;
				isDead = true;
				Instantiate (Audio_Dead, transform.position, transform.rotation);
				Destroy(gameObject, 0.01f);
			}
		}

		//Разрушение от пули лазера
		else if (Mob_Collision.gameObject.name == "Laser_Bullet_LVL1(Clone)") { //1LVL

			HP -= G_O_VAR.T_L_Damage_1;
			if (HP <= 0)
			{
				GameObject.Find("GOGameValues").GetComponent<GameValues>().ScaneMoney += 10;
				isDead = true;
				Instantiate (Audio_Dead, transform.position, transform.rotation);
				Destroy(gameObject, 0.01f);
			}
		}
		if (Mob_Collision.gameObject.name == "Laser_Bullet_LVL2(Clone)") { //2LVL

			HP -= G_O_VAR.T_L_Damage_2;
			if (HP <= 0)
			{
				GameObject.Find("GOGameValues").GetComponent<GameValues>().ScaneMoney += 10;
				isDead = true;
				Instantiate (Audio_Dead, transform.position, transform.rotation);
				Destroy(gameObject, 0.01f);
			}
		}
	}
}

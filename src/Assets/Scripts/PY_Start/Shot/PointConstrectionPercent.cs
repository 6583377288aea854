/*
 * Runs a ten-second build sequence: a timer fills the MaskaPCP bar and, at rounded seconds 0, 3,
 * 5, 7 and 10, replaces the previous stage object with the next prefab, ending with the finished
 * prefab and the removal of this object.
 */
using UnityEngine;

public class PointConstrectionPercent : MonoBehaviour {

	public int ProcessFigure;
	public float PercentHP;

	public GameObject MaskaPCP;

	private float StartTime;
	public float Start_TimeInt;

	public bool Stadiya1 = false;
	public bool Stadiya2 = false;
	public bool Stadiya3 = false;
	public bool Stadiya4 = false;

	public GameObject PrefabMachineGunStage1;
	public GameObject PrefabMachineGunStage2;
	public GameObject PrefabMachineGunStage3;
	public GameObject PrefabMachineGunStage4;
	public GameObject PrefabMachineGunStage5;

	public GameObject PMGS1;
	public GameObject PMGS2;
	public GameObject PMGS3;
	public GameObject PMGS4;

	private RectTransform rt;

	// Use this for initialization
	void Start () {
		rt = MaskaPCP.GetComponent<RectTransform> ();

	}
	
	// Update is called once per frame
	void Update () {

		// Width is elapsed time over 10, e.g. 4 seconds gives 0.4, nearing 1 at the final stage.
		PercentHP = StartTime /10;
		rt.sizeDelta = new Vector2 (PercentHP, 1);

		StartTime += Time.deltaTime;
		Start_TimeInt = Mathf.Round(StartTime);


		// Each stage adds 1 second after firing so the rounded value leaves its trigger number at
		// once; e.g. at 3 (time 2.5 to 3.5) the jump to at least 3.5 rounds to 4, so each stage
		// spawns once and destroys the object the stage before it made.
		if (Start_TimeInt == 0) {
			StartTime += 1;
			PMGS1 = Instantiate(PrefabMachineGunStage1.gameObject, transform.position ,Quaternion.identity) as GameObject;
			Debug.Log ("Первая стадия");
		}


		if (Start_TimeInt == 3) {
			Destroy (PMGS1.gameObject);
			StartTime += 1;
			PMGS2 = Instantiate(PrefabMachineGunStage2.gameObject, transform.position ,Quaternion.identity) as GameObject;
			Debug.Log ("Вторая стадия");
		}

		if (Start_TimeInt == 5) {
			Destroy (PMGS2.gameObject);
			StartTime += 1;
			PMGS3 = Instantiate(PrefabMachineGunStage3.gameObject, transform.position ,Quaternion.identity) as GameObject;
			Debug.Log ("Третья стадия");
		}

		if (Start_TimeInt == 7) {
			Destroy (PMGS3.gameObject);
			StartTime += 1;
			PMGS4 = Instantiate(PrefabMachineGunStage4.gameObject, transform.position ,Quaternion.identity) as GameObject;
			Debug.Log ("Четвертая стадия");
		}

		if (Start_TimeInt == 10) {
			Destroy (PMGS4.gameObject);
			StartTime += 1;
			Instantiate (PrefabMachineGunStage5, transform.position, transform.rotation);
			Debug.Log ("Пятая стадия");
			Destroy (this.gameObject);
		}

	}
}

/*
 * Runs a short build timer. Each frame, a mask bar's width is set to the elapsed seconds divided
 * by 2.8. Once the rounded time reaches 3, Object is removed and PrefabMachineGunStage1 appears at
 * this position.
 */
using UnityEngine;
using UnityEngine.UI;
public class Update_Tower_Percent : MonoBehaviour {
	
	public int ProcessFigure;
	public float PercentHP;
	
	public GameObject MaskaPCP;
	
	float StartTime;
	
	public float Start_TimeInt;
	public Transform Object;

	public GameObject PrefabMachineGunStage1;
	RectTransform rt;

	void Start () {
		rt = MaskaPCP.GetComponent<RectTransform> ();
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// At 1.4 s elapsed the width is 0.5, and the height stays 1.
		PercentHP = StartTime /2.8f;
			rt.sizeDelta = new Vector2 (PercentHP, 1);
		StartTime += Time.deltaTime;
		Start_TimeInt = Mathf.Round (StartTime);
		// Rounding yields 3 from about 2.5 s of elapsed time.
		if (Start_TimeInt == 3) {
			Debug.Log ("Вторая стадия");
				Destroy (Object.gameObject);
				Instantiate (PrefabMachineGunStage1.gameObject, transform.position, Quaternion.identity);
				Destroy (Object.gameObject);
		}
	}
}

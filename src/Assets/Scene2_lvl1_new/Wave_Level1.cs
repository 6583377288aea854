/*
 * Spawns five enemy waves on a fixed timeline and then ends the level. Start spawns wave 1. Update
 * adds frame time, rounds it, and spawns waves 2 to 5 at 30, 90, 120 and 200 seconds, updating the
 * wave label each time. When the rounded time equals Time_Max, the win/lose canvas is shown and
 * this spawner is destroyed two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
public class Wave_Level1 : MonoBehaviour {
	
	
	public GameObject Wave_1;
	public GameObject Wave_2;
	public GameObject Wave_3;
	public GameObject Wave_4;
	public GameObject Wave_5;

	public GameObject Canvas_Win_Lose;
	
	
	public bool Bool_Wave2;
	public bool Bool_Wave3;
	public bool Bool_Wave4;
	public bool Bool_Wave5;
	
	public float Time_All;
	public float Time_Raund;
	public float Time_Max;
	
	public Text Text_Wave;
	void Start () {
		
		
		
		
		
		Instantiate (Wave_1, transform.position, transform.rotation);
		
		
		
		Text_Wave.text = "WAVE: 1/5";
	}
	
	// Update is called once per frame
	void Update () {
		
		Time_All += Time.deltaTime;
		Time_Raund = Mathf.Round (Time_All);
		
		// The rounded time stays at 30 for about a second of frames, so the flag keeps the wave
		// from spawning every frame; for example, 29.6 already rounds to 30.
		if (Time_Raund == 30 && Bool_Wave2 == false) {
			Instantiate (Wave_2, transform.position, transform.rotation);
			Text_Wave.text = "WAVE: 2/5";
			Bool_Wave2 = true;
		}
		
		if (Time_Raund == 90 && Bool_Wave3 == false) {
			Instantiate (Wave_3, transform.position, transform.rotation);
			Text_Wave.text = "WAVE: 3/5";
			Bool_Wave3 = true;
		}
		if (Time_Raund == 120 && Bool_Wave4 == false) {
			Instantiate (Wave_4, transform.position, transform.rotation);
			Text_Wave.text = "WAVE: 4/5";
			Bool_Wave4 = true;
		}
		if (Time_Raund == 200 && Bool_Wave5 == false) {
			Instantiate (Wave_5, transform.position, transform.rotation);
			Text_Wave.text = "WAVE: 5/5";
			Bool_Wave5 = true;
		}
		if (Time_Raund == Time_Max) {
			Canvas_Win_Lose.SetActive(true);
			Debug.Log ("Игра окончена");
			Destroy (gameObject, 2);
		}
		
		
	}
}

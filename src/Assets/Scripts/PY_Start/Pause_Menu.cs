using UnityEngine;

public class Pause_Menu : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	public void Continue() {

	}

}

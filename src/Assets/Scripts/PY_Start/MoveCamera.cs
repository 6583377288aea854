/*
 * Slides the camera along x while a left or right flag set by the Presed methods is on, and shows
 * a map-wide collider only while one of them is held.
 */
using UnityEngine;

public class MoveCamera : MonoBehaviour
{
    public float Speed;

	public bool ActivLeft = false;
	public bool ActivRight = false;

    public Vector3 Camera_Max_Location;
    public Vector3 Camera_Min_Location;
	public Transform ColliderBoxAllmap;


	void Start () {
	}
	
    // Update is called once per frame
    void Update ()
    {


		// Left wins if both flags are on. The bound is checked before moving, so the camera can
		// pass Camera_Min_Location.x or Camera_Max_Location.x by up to one frame's step of Speed
		// times deltaTime.
		if (ActivLeft == true) {
			if (transform.position.x >= Camera_Min_Location.x) {

				transform.Translate(new Vector3(-1f,0f,0f)  * Speed * Time.deltaTime);
			}

		} else if (ActivRight == true) {
			if (transform.position.x <= Camera_Max_Location.x) {

				transform.Translate(new Vector3(1f,0f,0f)  * Speed * Time.deltaTime);
			}
		}

	}

	public void PresedLeft(){
		
		ColliderBoxAllmap.gameObject.SetActive (true);
		ActivLeft = true;
		Debug.Log("Едем влево");
	}
	public void PresedRight(){
		
		ColliderBoxAllmap.gameObject.SetActive (true);
		ActivRight = true;
		Debug.Log("Едем вправо");
	}
	public void PresedLeftOFF(){
		
		ColliderBoxAllmap.gameObject.SetActive (false);
		ActivLeft = false;
		Debug.Log("НЕ Едем влево");
	}
	public void PresedRightOFF(){
		
		ColliderBoxAllmap.gameObject.SetActive (false);
		ActivRight = false;
		Debug.Log("НЕ Едем вправо");
	}

}

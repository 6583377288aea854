/*
 * Moves a projectile along its local down axis every frame and, on each physics collision, spawns
 * the assigned particle prefab at its position, logging when the struck object is tagged "Map" or
 * "mob".
 */
using UnityEngine;

public class Rocket_BulletUlta : MonoBehaviour {

    public GameObject ActivationShotTurrer;
    public GameObject Patricle;

    void Update() {
        // Speed is 20 units per second in local space, scaled by frame time; a 0.02 s frame moves
        // it 0.4 units.
        transform.Translate(new Vector3(0, -1, 0) * 20 * Time.deltaTime);
    }

    void OnCollisionEnter(Collision Mob_Collision) {
        //Проверка для определения кого столкнула пуля.

        Instantiate(Patricle.gameObject, transform.position, Quaternion.identity);

        if (Mob_Collision.gameObject.tag == "Map") {
            Debug.Log("Коллайдер сработал ( Рокета с картой)");
        }
        if (Mob_Collision.gameObject.tag == "mob") {
            Debug.Log("Коллайдер сработал ( Рокета с мобом)");
        }
    }
    

    void OnTriggerEnter(Collider MobIsTrigger) {
        
        // Logs only when the object is both tagged "mob" and named "Map".
        if (MobIsTrigger.gameObject.tag == "mob" && MobIsTrigger.gameObject.name == "Map") {
            Debug.Log("Вошёл в коллайлер");
           
        }
        
    }

    void OnTriggerExit(Collider MobIsTrigger) {
        
        if (MobIsTrigger.gameObject.tag == "mob" && MobIsTrigger.gameObject.name == "Map") {
            
        }
        
    }
}

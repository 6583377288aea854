// Stand-in for the Unity engine (not Unity's code): an orthographic camera, box colliders and the ray cast.
namespace UnityEngine {

	// Rays here all look along +z.
	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public class Collider : Component {
	}

	public class Collision {
		public GameObject gameObject;

		public Collision(GameObject other) {
			gameObject = other;
		}
	}

	public class Camera : Behaviour {
		// The active camera tagged MainCamera.
		public static Camera main {
			get {
				foreach (GameObject obj in GameObject.FindGameObjectsWithTag("MainCamera"))
					if (obj.GetComponent<Camera>() != null)
						return obj.GetComponent<Camera>();
				return null;
			}
		}

		// Orthographic: the screen point is the world point offset by the camera's position, looking along +z.
		public Ray ScreenPointToRay(Vector3 pos) {
			Vector3 at = transform.position;
			return new Ray { origin = new Vector3(at.x + pos.x, at.y + pos.y, at.z) };
		}
	}

	public static class Physics {
		// The nearest active collider whose box (its position and localScale) the ray along +z passes through.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (GameObject obj in Engine.scene) {
				Collider c = obj.GetComponent<Collider>();
				if (c == null || !obj.activeInHierarchy)
					continue;
				Vector3 at = obj.transform.position;
				Vector3 half = obj.transform.localScale * 0.5f;
				float near = at.z - half.z;
				if (System.Math.Abs(ray.origin.x - at.x) <= half.x && System.Math.Abs(ray.origin.y - at.y) <= half.y
					&& at.z + half.z >= ray.origin.z && near < nearest) {
					nearest = near;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}
}

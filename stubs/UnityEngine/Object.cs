// Stand-in for the Unity engine (not Unity's code): scene objects, components, Instantiate and Destroy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class MissingReferenceException : Exception {
		public MissingReferenceException(string message) : base(message) { }
	}

	public class Object {
		public virtual string name { get; set; }
		internal bool destroyed;

		internal Object Clone() {
			return (Object)MemberwiseClone();
		}

		internal void ThrowIfDestroyed() {
			if (destroyed)
				throw new MissingReferenceException("The object of type '" + GetType().Name + "' has been destroyed but you are still trying to access it.");
		}

		// A copy of the object and its children in the scene; references to the original's own objects point at the copy's.
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			var map = new Dictionary<Object, Object>();
			GameObject copy = original.Copy(map);
			foreach (Object part in map.Values) {
				for (Type type = part.GetType(); type != typeof(Object); type = type.BaseType)
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (field.GetValue(part) is Object value && map.ContainsKey(value))
							field.SetValue(part, map[value]);
				if (part is Transform t)
					t.children = t.children.ConvertAll(child => (Transform)map[child]);
			}
			copy.name = original.name + "(Clone)";
			copy.transform.parent = null;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void Destroy(Object obj, float t = 0f) {
			// Destroy here casts to GameObject, so passing a component throws
			// InvalidCastException, whereas Unity's Destroy also removes a single component.
			Engine.doomed.Add(new KeyValuePair<GameObject, float>((GameObject)obj, Engine.time + t));
		}

		public static void DontDestroyOnLoad(Object target) {
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;
		public string tag = "Untagged";

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		internal GameObject Copy(Dictionary<Object, Object> map) {
			var copy = (GameObject)Clone();
			map[this] = copy;
			copy.kept = false;
			copy.components = components.ConvertAll(c => {
				var part = (Component)c.Clone();
				if (part is MonoBehaviour script)
					script.started = false;
				map[c] = part;
				return part;
			});
			Engine.scene.Add(copy);
			foreach (Transform child in transform.children)
				child.gameObject.Copy(map);
			return copy;
		}

		public GameObject gameObject { get { ThrowIfDestroyed(); return this; } }
		public Transform transform { get { ThrowIfDestroyed(); return (Transform)components[0]; } }

		public bool activeSelf { get { ThrowIfDestroyed(); return active; } }

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		// Hides the object with its children; the scripts that this turns off get OnDisable.
		public void SetActive(bool value) {
			// Activating here sends no OnEnable, which Unity does. Only deactivation sends a
			// message.
			bool was = activeInHierarchy;
			active = value;
			if (was && !value)
				Disable(this);
		}

		internal static void Disable(GameObject obj) {
			foreach (Component c in obj.components.ToArray())
				if (c is MonoBehaviour script && script.enabled)
					Engine.Send(script, "OnDisable");
			foreach (Transform child in obj.transform.children.ToArray())
				if (child.gameObject.active)
					Disable(child.gameObject);
		}

		public T GetComponent<T>() {
			ThrowIfDestroyed();
			foreach (Component c in components)
				if (c is T found)
					return found;
			return default(T);
		}

		public T[] GetComponents<T>() {
			ThrowIfDestroyed();
			return components.OfType<T>().ToArray();
		}

		/// <summary>
		/// Unlike Unity, adding a component here sends it neither Awake nor OnEnable. The script's
		/// first message is Start in the next Engine.Frame.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			var c = new T();
			c.owner = this;
			components.Add(c);
			return c;
		}

		// The first active object of the scene with that name.
		public static GameObject Find(string name) {
			// Unity's Find also takes a path with slashes. Here the name must match exactly.
			foreach (GameObject obj in Engine.scene)
				if (obj.name == name && obj.activeInHierarchy)
					return obj;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Engine.scene.FindAll(obj => obj.tag == tag && obj.activeInHierarchy).ToArray();
		}

		public override string ToString() {
			return name;
		}
	}

	public class Component : Object {
		internal GameObject owner;

		public GameObject gameObject { get { ThrowIfDestroyed(); return owner; } }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}
	}

	// Positions are kept in world space; moving an object moves its children with it.
	public class Transform : Component {
		Vector3 world;
		Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 position {
			get { return world; }
			set {
				Vector3 move = value - world;
				world = value;
				foreach (Transform child in children)
					child.position += move;
			}
		}

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (parentTransform != null)
					parentTransform.children.Add(this);
			}
		}

		// Rotations stay at identity here (nothing is drawn), so local and world axes agree.
		public void Translate(Vector3 translation) {
			position += translation;
		}

		/// <summary>
		/// An empty body here, while Unity turns the transform to face the target.
		/// </summary>
		public void LookAt(Transform target) {
		}
	}

	public class RectTransform : Component {
		public Vector2 sizeDelta;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
	}
}

// Stand-in for the Unity engine (not Unity's code): renderer, material, sound and UI parts; nothing is drawn or heard.
namespace UnityEngine {

	public class Material {
		public Color color = Color.white;
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
		}
	}

	public class Sprite : Object {
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		public string text = "";
	}

	public class Image : Component {
		public Sprite sprite;
	}
}

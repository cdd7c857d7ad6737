// Stand-in for the Unity engine: only what src/ and Program.cs use, so that the scripts run outside it.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		// A copy, named as the engine names one.
		public static Object Instantiate (Object original) {
			Object copy = (Object) original.MemberwiseClone ();
			copy.name += "(Clone)";
			return copy;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class MonoBehaviour : Component { }
	public class Transform : Component { public Transform parent; }
	public class Collider : Component { }
	public class Renderer : Component { public Material sharedMaterial; }
	public class Material : Object { public Color color; }
	public struct Color { public float a; }

	public class GameObject : Object {
		List<Component> components = new List<Component> ();
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform> ();
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return GetComponent<Transform> (); } }
		public void SetActive (bool value) { activeSelf = value; }

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }

		// Calls the named method, private ones too, on each component; an inactive object gets none.
		public void SendMessage (string methodName, object value = null) {
			if (!activeSelf) return;
			foreach (Component component in components) {
				// Unlike Unity, which by default logs an error when no component has the method, a
				// missing receiver is skipped silently here.
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke (component, value == null ? null : new [] { value });
			}
		}
	}

	public static class Resources {
		// A Material named path when src/Resources/<path>.mat is shipped, else null.
		public static Object Load (string path, System.Type systemTypeInstance) {
			// The type argument is ignored and the result is always a Material, whereas Unity
			// returns an asset of the asked type.
			if (!File.Exists (Path.Combine (System.AppContext.BaseDirectory, "Resources", path + ".mat"))) return null;
			return new Material { name = path };
		}
	}

	public static class Application {
		public static int loadedLevel;

		public static void LoadLevel (int index) {
			loadedLevel = index;
			System.Console.WriteLine ("LoadLevel " + index);
		}

		/// <summary>
		/// Unlike Unity, this overload loads nothing and leaves loadedLevel unchanged.
		/// </summary>
		public static void LoadLevel (string name) {
			System.Console.WriteLine ("LoadLevel " + name);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
}

// Stand-in for the Unity engine: one scene, run a frame at a time; the screen is standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		// Each Load is a new prefab: placed, not copied.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			// Unlike Unity, which clones the original, this stub returns the original object
			// itself. It appends "(Clone)" to the name and adds the object to the scene, so
			// repeated calls rename and re-add one object.
			GameObject obj = (GameObject)original;
			obj.name += "(Clone)";
			GameObject.scene.Add(obj);
			return obj;
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new();
		List<Component> components = new();
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(obj => obj.name == name);

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		// Runs a frame: Start before a script's first Update, then Update.
		public static void Step(float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach (Component component in scene.SelectMany(obj => obj.components).ToList()) {
				if (!component.started) {
					component.started = true;
					Call(component, "Start");
				}
				Call(component, "Update");
			}
		}

		static void Call(Component component, string method) =>
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
	}

	public class Component : Object {
		public GameObject gameObject;
		internal bool started;
		public Transform transform => gameObject.transform;
		public override string name => gameObject.name;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component {
		public Vector3 position;
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 zero;
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	public class CanvasGroup : Component {
		public float alpha {
			get;
			set { field = value; Console.WriteLine("fade " + value); }
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Resources {
		// A component type a line; not in the scene.
		public static Object Load(string path) {
			GameObject obj = new GameObject(path);
			GameObject.scene.Remove(obj);
			foreach (string type in File.ReadAllLines("src/Resources/" + path + ".prefab"))
				obj.AddComponent(Type.GetType(type));
			return obj;
		}
	}

	public static class Application {
		public static void Quit() {
			Console.WriteLine("quit");
			Environment.Exit(0);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text { set => Console.WriteLine("label " + value); }
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		// A scene's name or index.
		public static void LoadScene(object scene) => Console.WriteLine("load " + scene);
	}
}

// Stand-in for the Unity engine, not the engine itself: only the members that the game's scripts call
// and that a scene built in code needs. There is no renderer, physics or sound; Engine.Frame does the
// player loop's part (Start, scaled time, Invoke, end-of-frame coroutines).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {

	/// <summary>
	/// Object is only a name holder in this stub.
	/// </summary>
	public class Object {
		public string name;

		/// <summary>
		/// Passing a component does nothing in this stub, because only GameObjects are held in the
		/// list. Unity destroys components as well.
		/// </summary>
		public static void Destroy (Object obj) {
			Engine.objects.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly Transform transform;
		private bool active = true;
		private readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive (bool value) {
			active = value;
		}

		public T GetComponent<T> () where T : Component {
			return (T)components.Find(c => c is T);
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour) Engine.behaviours.Add(component as MonoBehaviour);
			return component;
		}

		public static GameObject Find (string name) {
			return Engine.objects.Find(o => o.active && o.name == name);
		}

		/// <summary>
		/// An undefined tag gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag (string tag) {
			return Engine.objects.Find(o => o.active && o.tag == tag);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component {
		public Transform parent;

		public Transform FindChild (string name) {
			GameObject child = Engine.objects.Find(o => o.transform.parent == this && o.name == name);
			return child == null ? null : child.transform;
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public void Invoke (string methodName, float time) {
			Engine.invokes.Add(new KeyValuePair<float, Action>(Engine.time + time, () => Engine.Call(this, methodName)));
		}

		/// <summary>
		/// This stub ignores what the routine yields: each later Frame resumes it once. Unity waits
		/// according to the yield instruction.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext()) Engine.coroutines.Add(routine);
		}
	}

	/// <summary>The engine's player loop, driven by hand: one call to Frame is one rendered frame.</summary>
	public static class Engine {
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<KeyValuePair<float, Action>> invokes = new List<KeyValuePair<float, Action>>();
		internal static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
		internal static float time;

		public static void Frame (float seconds) {
			foreach (MonoBehaviour behaviour in behaviours.ToArray()) {
				if (!behaviour.started && behaviour.gameObject.activeSelf) {
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			time += seconds * Time.timeScale;
			foreach (KeyValuePair<float, Action> invoke in invokes.ToArray()) {
				if (invoke.Key <= time) {
					invokes.Remove(invoke);
					invoke.Value();
				}
			}
			foreach (IEnumerator routine in coroutines.ToArray()) {
				if (!routine.MoveNext()) coroutines.Remove(routine);
			}
		}

		public static void Clear () {
			objects.Clear();
			behaviours.Clear();
			invokes.Clear();
			coroutines.Clear();
		}

		/// <summary>
		/// A missing method name is skipped silently in this stub; Unity logs an error for it.
		/// </summary>
		internal static void Call (MonoBehaviour behaviour, string methodName) {
			MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(behaviour, null);
		}
	}

	/// <summary>Int settings by key, kept as key=value lines in PlayerPrefs.txt in the current folder.</summary>
	public static class PlayerPrefs {
		private const string FileName = "PlayerPrefs.txt";
		private static Dictionary<string, int> values;

		private static Dictionary<string, int> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, int>();
					if (File.Exists(FileName)) {
						foreach (string line in File.ReadAllLines(FileName)) {
							string[] pair = line.Split('=');
							if (pair.Length == 2) values[pair[0].Trim()] = int.Parse(pair[1]);
						}
					}
				}
				return values;
			}
		}

		public static int GetInt (string key, int defaultValue) {
			int value;
			return Values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			Values[key] = value;
		}

		public static void Save () {
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in Values) lines.Add(pair.Key + "=" + pair.Value);
			File.WriteAllLines(FileName, lines);
		}

		public static void DeleteAll () {
			Values.Clear();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class AudioListener {
		public static bool pause;
	}

	public class Material : Object {
	}

	public static class RenderSettings {
		public static Material skybox;
	}

	public static class Screen {
		/// <summary>
		/// The size is fixed in this stub; Unity reports the real screen.
		/// </summary>
		public static int width = 1280;
		public static int height = 720;
	}

	public enum TextureFormat { RGB24 }

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>A screen-sized image; with no renderer its pixels stay blank.</summary>
	public class Texture2D : Object {
		public readonly int width, height;

		public Texture2D (int width, int height, TextureFormat format, bool mipChain) {
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// The pixels are not read in this stub; Unity copies them from the render target.
		/// </summary>
		public void ReadPixels (Rect source, int destX, int destY) {
		}

		public void Apply () {
		}
	}

	public class WaitForEndOfFrame {
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}
}

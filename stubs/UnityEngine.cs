// Stand-in for the Unity engine (not rebuilt): one component per object.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public static T FindObjectOfType<T> () where T : MonoBehaviour {
			// Unlike Unity, which skips inactive objects, this stub also finds inactive ones.
			return GameObject.all.Find (o => o.component is T)?.component as T;
		}
	}
	public class GameObject {
		public static List<GameObject> all = new ();
		public string name;
		public bool activeSelf = true;
		public MonoBehaviour component;
		public GameObject (string name) { this.name = name; all.Add (this); }
		public T AddComponent<T> () where T : MonoBehaviour, new () {
			component = new T { gameObject = this };
			return (T)component;
		}
		public T GetComponent<T> () where T : MonoBehaviour { return component as T; }
		public void SetActive (bool value) { activeSelf = value; }
		public static GameObject Find (string name) { return all.Find (o => o.name == name); }
		public static void Destroy (GameObject o) { all.Remove (o); }
	}
	public class Time {
		public static float timeScale = 1;
		/// <summary>
		/// Fixed here, where Unity measures it each frame.
		/// </summary>
		public static float unscaledDeltaTime = 1f / 60;
	}
	public class AudioListener { public static float volume = 1; }
	public class Debug { public static void Log (object message) { System.Console.WriteLine (message); } }
	public class PlayerPrefs {
		public static Dictionary<string, int> ints = new ();
		public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
	}
}

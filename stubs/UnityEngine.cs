// A plain stand-in for the Unity engine: only what the scripts and the example call; nothing is drawn or played.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component {}
	public class Collider2D : Component {}
	public class AudioClip {}
	public class Animation : Component { public void Play (string name) {} }
	public class AudioSource : Component { public void Stop () {} public void PlayOneShot (AudioClip clip) {} }

	public class GameObject {
		List<Component> components = new();

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component { return components.Find(c => c is T) as T; }

		/// <summary>
		/// The value is ignored here, so nothing is shown or hidden, unlike Unity.
		/// </summary>
		public void SetActive (bool value) {}

		public void SendMessage (string methodName, params object[] args) {
			foreach(Component c in components){
				// A component without the method is skipped silently, whereas Unity logs an error
				// by default when no receiver is found.
				c.GetType().GetMethod(methodName, BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(c, args);
			}
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static void SetInt (string key, int value) { ints[key] = value; }
		public static int GetInt (string key) { return ints.GetValueOrDefault(key); }
	}

	public static class Random {
		public static int Range (int min, int max) { return System.Random.Shared.Next(min, max); }
	}

	public class LocalUser {
		/// <summary>
		/// Always reports success at once.
		/// </summary>
		public void Authenticate (Action<bool> callback) { callback(true); }
	}

	public static class Social {
		public static LocalUser localUser = new();
		public static void ReportScore (long score, string board, Action<bool> callback) { Console.WriteLine("leaderboard "+board+": "+score); callback(true); }
	}
}

namespace UnityEngine.UI {
	public class Image : Component {}
	public class Text : Component { public string text; }
}

// A stand-in for the Unity engine, not Unity: only the members that the scripts and example/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component { }
	public class Animation : Component { public string clip; public void Play(string name) { clip = name; } }
	public class Collider : Component { }
	public class Transform { public Transform parent; public Vector3 position; }
	public struct Vector3 { public float x, y, z; public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; } }
	public class WaitForSeconds { public float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
	public static class Time { public static float timeScale = 1, time; }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	/// <summary>
	/// Only records the index, unlike Unity, which loads that scene.
	/// </summary>
	public static class Application { public static int loadedLevel; public static void LoadLevel(int index) { loadedLevel = index; } }

	public class GameObject {
		public static List<GameObject> all = new List<GameObject>();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();
		public GameObject(string name) { this.name = name; all.Add(this); }
		public void SetActive(bool value) { activeSelf = value; }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type) {
			var c = (Component)Activator.CreateInstance(type);
			components.Add(c);
			return c;
		}
		public static GameObject FindWithTag(string tag) => all.Find(o => o.activeSelf && o.tag == tag);
		public void SendMessage(string methodName, object value = null) {
			foreach (var c in components) {
				var m = c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class MonoBehaviour : Component {
		static List<(IEnumerator routine, float due)> waiting = new List<(IEnumerator, float)>();
		public void StartCoroutine(IEnumerator routine) => Run(routine);
		static void Run(IEnumerator routine) {
			// The cast allows only WaitForSeconds to be yielded, unlike Unity, which also accepts
			// null. Resumption happens only when ResumeDue is called, rather than every frame.
			if (routine.MoveNext()) waiting.Add((routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
		}
		public static void ResumeDue() {
			var due = waiting.FindAll(w => w.due <= Time.time);
			waiting.RemoveAll(due.Contains);
			due.ForEach(w => Run(w.routine));
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component { public string text; }
}

// Stand-in for the Unity engine and Unity IAP: what src/ calls and the host's part. No store runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI { }
namespace UnityEngine.SocialPlatforms.GameCenter { }
namespace UnityEngine.Purchasing
{
	public class ProductDefinition { public string id; }
	public class Product { public ProductDefinition definition; }
}
namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	}
	public class Transform { public Vector3 localPosition; }
	public class RectTransform : Transform { }
	public class GameObject
	{
		public Transform transform = new();
		List<Component> components = new();
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		// Calls the method, private too, on each component, as Unity calls Start and Update.
		public void SendMessage(string methodName)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
	public class Component { public GameObject gameObject; }
	public class Behaviour : Component { public bool enabled = true; }
	public class Rigidbody : Component { public bool isKinematic; }
	public class WaitForSeconds(float seconds) { public float seconds = seconds; }
	public class MonoBehaviour : Behaviour
	{
		static float time;
		static List<(float due, IEnumerator routine)> waiting = new();
		public void StartCoroutine(IEnumerator routine) => Resume(routine);
		static void Resume(IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
		}
		// Resumes in time order each coroutine whose wait ends within the seconds.
		public static void Tick(float seconds)
		{
			float end = time + seconds;
			while (waiting.Any(w => w.due <= end))
			{
				var next = waiting.MinBy(w => w.due);
				waiting.Remove(next);
				time = next.due;
				Resume(next.routine);
			}
			time = end;
		}
	}
	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
	// Keeps ints in memory.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void Save() { }
	}
}

// Stand-in: the Unity engine and Unity IAP; no store runs.
using System.Collections;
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
	public class Transform { public Vector3 localPosition, localScale; }
	public class RectTransform : Transform { }
	public class GameObject
	{
		public Transform transform = new();
		public bool activeSelf = true;
		public void SetActive(bool value) => activeSelf = value;
		List<Component> components = new();
		public T AddComponent<T>() where T : Component, new()
		{
			components.Add(new T { gameObject = this });
			return (T)components[^1];
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SendMessage(string methodName)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
	public class Component { public GameObject gameObject; }
	public class Rigidbody : Component { public bool isKinematic; }
	public record WaitForSeconds(float seconds);
	public class MonoBehaviour : Component
	{
		public bool enabled = true;
		static float time;
		static PriorityQueue<IEnumerator, float> waiting = new();
		public static void StartCoroutine(IEnumerator routine)
		{
			// Unlike Unity's, this static stub accepts only WaitForSeconds yields; a yield return
			// null throws on the cast.
			if (routine.MoveNext())
				waiting.Enqueue(routine, time + ((WaitForSeconds)routine.Current).seconds);
		}
		public static void Tick(float seconds)
		{
			float end = time + seconds;
			while (waiting.TryPeek(out var routine, out time) && time <= end)
			{
				waiting.Dequeue();
				StartCoroutine(routine);
			}
			time = end;
		}
	}
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		/// <summary>
		/// Empty in this stub; Unity writes the preferences to disk.
		/// </summary>
		public static void Save() { }
	}
}

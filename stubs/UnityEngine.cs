// Stand-in for the Unity engine: only the members this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		/// <summary>
		/// Removes the object at once, whereas Unity's Destroy waits until the end of the frame.
		/// </summary>
		public static void Destroy(GameObject o) { GameObject.scene.Remove(o); }
	}

	public class GameObject
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		internal static List<GameObject> scene = new();
		List<MonoBehaviour> components = new();
		string name;
		public bool activeSelf = true;

		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) { return scene.Find(o => o.activeSelf && o.name == name); }
		public void SetActive(bool value) { activeSelf = value; }
		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			typeof(T).GetMethod("Awake", Any)?.Invoke(c, null);
			return c;
		}

		public void SendMessage(string method, params object[] args)
		{
			var taken = components.FindAll(c => c.GetType().GetMethod(method, Any) != null);
			// Unity logs an error when no component has the method; this stub throws instead.
			if (taken.Count == 0) throw new System.MissingMethodException(name, method);
			taken.ForEach(c => c.GetType().GetMethod(method, Any).Invoke(c, args));
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Random { public static int Range(int min, int max) { return System.Random.Shared.Next(min, max); } }

	public static class Time { public static float deltaTime, timeScale = 1f; }

	public class AsyncOperation { public bool allowSceneActivation = true; }

	public class AndroidJavaClass
	{
		System.Type type;
		public AndroidJavaClass(string name) { type = System.Type.GetType(name); }
		public void CallStatic(string method, params object[] args) { type.InvokeMember(method, BindingFlags.InvokeMethod, null, null, args); }
	}

	public static class GUI { public static void Label(Rect position, string text, GUIStyle style) { } }
	public class GUIStyle { }
	public struct Rect { public Rect(float x, float y, float width, float height) { } }
	public class HeaderAttribute : System.Attribute { public HeaderAttribute(string header) { } }
	public class SerializeField : System.Attribute { }
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Clears every object at once, whereas Unity finishes loading a scene in the next frame.
		/// </summary>
		public static void LoadScene(string name) { GameObject.scene.Clear(); }
		public static AsyncOperation LoadSceneAsync(string name) { return new AsyncOperation(); }
	}
}

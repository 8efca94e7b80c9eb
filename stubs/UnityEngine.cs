// Stand-in for the Unity engine: the members that the game's scripts, the example and the tests call.
// Nothing is rendered and there is no scene file: the host creates the objects, sends Start and
// Update with SendMessage, moves Time.time on and runs what is due with MonoBehaviour.RunInvokes.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Advertisements
{
}

namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
		static readonly List<(float time, MonoBehaviour target, string methodName)> invokes = new List<(float, MonoBehaviour, string)>();

		public void Invoke(string methodName, float time)
		{
			invokes.Add((Time.time + time, this, methodName));
		}

		public static void RunInvokes()
		{
			var due = invokes.FindAll(invoke => invoke.time <= Time.time);
			invokes.RemoveAll(invoke => invoke.time <= Time.time);
			foreach (var invoke in due)
			{
				GameObject.Call(invoke.target, invoke.methodName, null);
			}
		}
	}

	public static class Time
	{
		public static float time;
	}

	public class GameObject
	{
		static readonly List<GameObject> all = new List<GameObject>();

		readonly List<Component> components = new List<Component>();

		public string name;

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.Find(component => component is T) as T;
		}

		// The newest object of that name, as a scene loaded again takes the place of the old one.
		public static GameObject Find(string name)
		{
			return all.FindLast(gameObject => gameObject.name == name);
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				Call(component, methodName, value);
			}
		}

		internal static void Call(Component target, string methodName, object value)
		{
			MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public enum AudioRolloffMode
	{
		Linear
	}

	public class AudioClip
	{
	}

	public class AudioSource : Component
	{
		public bool loop;
		public bool playOnAwake;
		public float volume;
		public float minDistance;
		public float maxDistance;
		public AudioRolloffMode rolloffMode;

		public bool isPlaying { get; private set; }

		public void PlayOneShot(AudioClip clip)
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public enum RuntimePlatform
	{
		WindowsEditor,
		Android
	}

	public static class Application
	{
		public static string productName = "Game";

		// The package name that the device reports.
		public static string identifier = "com.company.game";

		public static RuntimePlatform platform = RuntimePlatform.Android;

		public static readonly List<string> openedURLs = new List<string>();

		public static void OpenURL(string url)
		{
			openedURLs.Add(url);
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

// Stand-in for Unity: only what src/ calls and the start needs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public static List<GameObject> all = new();
		List<Behaviour> components = new();
		public string name;
		public bool activeSelf = true;
		public GameObject(string name) { this.name = name; all.Add(this); }
		public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SendMessage(string method) => components.ForEach(c => c.Call(method));

		public T AddComponent<T>() where T : Behaviour, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public static void Frame()
		{
			foreach (var component in all.Where(o => o.activeSelf).SelectMany(o => o.components).Where(c => c.enabled))
			{
				if (!component.started)
					component.Call("Start");
				component.started = true;
				component.Call("Update");
			}
		}
	}

	public class Behaviour
	{
		public bool enabled = true;
		internal bool started;
		public GameObject gameObject;
		public GameObject transform => gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Runs the whole routine now and ignores what it yields, unlike Unity, which resumes it on
		/// later frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}

	public class Camera : Behaviour { public float aspect; }

	public static class Application
	{
		/// <summary>
		/// Only prints the name, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
		public static void Quit() => Console.WriteLine("Quit");
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.Networking
{
	// No network: the web is the folder that UNITY_WEB names, and http://host/path is its file host/path.
	public class UnityWebRequest
	{
		Uri uri;
		public string error;
		public bool isError => error != null;
		public DownloadHandler downloadHandler = new();
		public static UnityWebRequest Get(string url) => new() { uri = new Uri(url) };

		/// <summary>
		/// Reads the file at once and returns null, unlike Unity, whose Send returns an operation
		/// that finishes later.
		/// </summary>
		public object Send()
		{
			try { downloadHandler.text = File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("UNITY_WEB") ?? throw new IOException("UNITY_WEB is not set"), uri.Host + uri.AbsolutePath)); }
			catch (Exception e) { error = uri + ": " + e.Message; }
			return null;
		}
	}

	public class DownloadHandler
	{
		public string text;
	}
}

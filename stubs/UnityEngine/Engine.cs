// Stand-in for the Unity engine's loop and services: the host steps frames, output is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public static string[] Levels = new string[0];
		public static Action<string> SceneLoaded;
		public static bool Quit;
		internal static List<GameObject> Objects = new List<GameObject>();
		internal static List<KeyValuePair<float, Action>> Invokes = new List<KeyValuePair<float, Action>>();
		internal static List<KeyValuePair<float, Action>> Destroys = new List<KeyValuePair<float, Action>>();
		internal static KeyCode[] Keys = new KeyCode[0];
		internal static int PendingLevel = -1;
		static HashSet<Component> awoken = new HashSet<Component>(), started = new HashSet<Component>();

		public static void Frame(float deltaTime, params KeyCode[] keys)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Keys = keys;
			// Awake runs here, at the start of the next frame, for components added since. Unity
			// instead calls Awake as soon as a component is added to an active object.
			AwakeAll();
			foreach (var component in Live())
				if (started.Add(component))
					component.Call("Start");
			foreach (var method in new[] { "Update", "LateUpdate", "OnGUI" })
				foreach (var component in Live())
					component.Call(method);
			RunDue(Invokes);
			RunDue(Destroys);
			if (PendingLevel >= 0)
			{
				Objects.Clear();
				Application.loadedLevel = PendingLevel;
				Application.loadedLevelName = Levels[PendingLevel];
				PendingLevel = -1;
				Console.WriteLine("Loaded level " + Application.loadedLevel + ": " + Application.loadedLevelName);
				if (SceneLoaded != null)
					SceneLoaded(Application.loadedLevelName);
				AwakeAll();
			}
		}

		static void AwakeAll()
		{
			foreach (var component in Live())
				if (awoken.Add(component))
					component.Call("Awake");
		}

		static Component[] Live()
		{
			return Objects.Where(o => o.active).SelectMany(o => o.components).ToArray();
		}

		static void RunDue(List<KeyValuePair<float, Action>> timers)
		{
			foreach (var timer in timers.ToArray())
			{
				if (timer.Key <= Time.time)
				{
					timers.Remove(timer);
					timer.Value();
				}
			}
		}
	}

	public static class Application
	{
		public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "persistentData");
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name)
		{
			LoadLevel(Array.IndexOf(Engine.Levels, name));
		}

		public static void LoadLevel(int index)
		{
			Engine.PendingLevel = index;
		}

		public static void Quit()
		{
			Console.WriteLine("Quit");
			Engine.Quit = true;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key)
		{
			return Engine.Keys.Contains(key);
		}

		/// <summary>
		/// This is the same check as GetKey, unlike Unity, where GetKeyDown is true only in the
		/// frame the key is first pressed.
		/// </summary>
		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.Keys.Contains(key);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}

		public static Vector3 insideUnitSphere
		{
			get
			{
				while (true)
				{
					var v = new Vector3((float)random.NextDouble() * 2 - 1, (float)random.NextDouble() * 2 - 1, (float)random.NextDouble() * 2 - 1);
					if (v.x * v.x + v.y * v.y + v.z * v.z <= 1)
						return v;
				}
			}
		}
	}

	public static class Time
	{
		public static float deltaTime, time;
	}

	public static class Screen
	{
		public static int width = 800, height = 600;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class GUI
	{
		public static Color contentColor;

		public static void Label(Rect position, string text)
		{
			Console.WriteLine("Label " + position + " " + contentColor + " " + text);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Console.WriteLine("DrawTexture " + position + " " + image.name);
		}
	}
}

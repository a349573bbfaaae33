// Stand-in for the Unity engine: input, time, random numbers, screen, saved settings, resources,
// application and log.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode { Escape, Space, Mouse0 }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; internal set; }
		public static bool anyKeyDown { get { return down.Count > 0; } }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		public static void InitState(int seed) { random = new System.Random(seed); }
		/// <summary>The upper bound is excluded; an empty range gives min.</summary>
		public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
	}

	public static class Screen
	{
		public static int width { get; internal set; }
		public static int height { get; internal set; }
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	/// <summary>Saved at once in a file under the host's data folder, so the next start sees them.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string FilePath { get { return Path.Combine(Host.DataPath, "prefs.txt"); } }

		internal static void Load()
		{
			values.Clear();
			if (!System.IO.File.Exists(FilePath)) return;
			foreach (var line in System.IO.File.ReadAllLines(FilePath))
			{
				int eq = line.LastIndexOf('=');
				if (eq > 0) values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
			}
		}

		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static int GetInt(string key) { return values.TryGetValue(key, out var v) ? v : 0; }

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			var lines = new List<string>();
			foreach (var pair in values) lines.Add(pair.Key + "=" + pair.Value);
			System.IO.File.WriteAllLines(FilePath, lines);
		}
	}

	public static class Resources
	{
		static readonly Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

		/// <summary>A prefab the host registered, else the clip of a placeholder file in Resources beside
		/// the build, else null.</summary>
		public static Object Load(string name)
		{
			if (Host.prefabs.TryGetValue(name, out var prefab)) return prefab;
			if (clips.TryGetValue(name, out var clip)) return clip;
			if (!System.IO.File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", name + ".wav"))) return null;
			return clips[name] = new AudioClip { name = name };
		}
	}

	public static class Application
	{
		public static void OpenURL(string url) { Host.Print("url: " + url); }
		public static void Quit() { Host.Print("quit"); Host.QuitRequested = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Print("log: " + message); }
	}
}

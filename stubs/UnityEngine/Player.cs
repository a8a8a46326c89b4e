// Stand-in for the Unity engine (not Unity itself): the player loop, scenes, input, settings and log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// What the Unity player does for the scripts; the host fills Scenes and calls Load, Frame and Send.
	public static class Player
	{
		public static readonly List<KeyValuePair<string, Action>> Scenes = new List<KeyValuePair<string, Action>>();
		public static float time;
		public static bool quit;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static int pending = -1;
		static bool filling;

		// Every effect that a player would see or hear is one line on standard output.
		public static void Print(string line)
		{
			if (!filling) Console.WriteLine(line);
		}

		internal static IEnumerable<Component> Components()
		{
			return objects.Where(o => o.activeSelf).SelectMany(o => o.components).ToList();
		}

		// Replaces the loaded scene with the one at that index of Scenes.
		public static void Load(int index)
		{
			pending = -1;
			objects.Clear();
			Application.loadedLevel = index;
			filling = true;
			Scenes[index].Value();
			filling = false;
			Print("scene loaded: " + Scenes[index].Key);
		}

		// One frame: Awake, Start, Update, coroutines, OnGUI; then a load asked for runs, and the new scene's first frame.
		public static void Frame(float seconds, Vector3? tap = null, KeyCode? keyUp = null)
		{
			Input.tap = tap;
			Input.keyUp = keyUp;
			var behaviours = Components().OfType<MonoBehaviour>().ToList();
			foreach (var b in behaviours.Where(b => !b.awoken)) { b.awoken = true; Call(b, "Awake"); }
			foreach (var b in behaviours.Where(b => !b.started)) { b.started = true; Call(b, "Start"); }
			foreach (var b in behaviours) Call(b, "Update");
			foreach (var b in behaviours) b.Resume();
			foreach (var b in behaviours) Call(b, "OnGUI");
			Input.tap = null;
			Input.keyUp = null;
			time += seconds;
			if (pending >= 0)
			{
				Load(pending);
				Frame(0);
			}
		}

		// Calls the method on every script of the loaded scene that has it, as GameObject.SendMessage does.
		public static void Send(string method)
		{
			foreach (var b in Components().OfType<MonoBehaviour>()) Call(b, method);
		}

		static void Call(MonoBehaviour behaviour, string method)
		{
			behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
				?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		public static void LoadLevel(string name)
		{
			Player.pending = Player.Scenes.FindIndex(s => s.Key == name);
		}

		public static void LoadLevel(int index)
		{
			Player.pending = index;
		}

		public static void Quit()
		{
			Player.Print("application quits");
			Player.quit = true;
		}
	}

	public enum KeyCode { Escape }

	// Set by the host for the one frame of a tap or a key release.
	public static class Input
	{
		internal static Vector3? tap;
		internal static KeyCode? keyUp;
		public static Vector3 mousePosition { get { return tap ?? Vector3.zero; } }
		public static bool GetMouseButtonDown(int button) { return button == 0 && tap.HasValue; }
		public static bool GetKeyUp(KeyCode key) { return keyUp == key; }
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Debug
	{
		public static void Log(object message) { Player.Print("log: " + message); }
	}

	// Kept as key=value lines in the file named by PLAYERPREFS_FILE (PlayerPrefs.txt in the working folder by default).
	public static class PlayerPrefs
	{
		static string Path { get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt"; } }

		static Dictionary<string, string> Read()
		{
			return File.Exists(Path) ? File.ReadAllLines(Path).Select(l => l.Split('=', 2)).Where(p => p.Length == 2)
				.GroupBy(p => p[0].Trim()).ToDictionary(g => g.Key, g => g.Last()[1].Trim()) : new Dictionary<string, string>();
		}

		public static int GetInt(string key)
		{
			string value;
			int number;
			return Read().TryGetValue(key, out value) && int.TryParse(value, out number) ? number : 0;
		}

		public static void SetInt(string key, int value)
		{
			var prefs = Read();
			prefs[key] = value.ToString();
			File.WriteAllLines(Path, prefs.Select(p => p.Key + "=" + p.Value));
		}
	}
}

// Does the Unity player's part: builds the scenes, fills the scripts' fields as the inspector does,
// runs frames and hands over the taps and keys typed on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Example
{
	const float FrameSeconds = 0.1f;

	public static void Main()
	{
		Open();
		string line;
		while (!Player.quit && (line = Console.ReadLine()) != null) Command(line);
	}

	// Gives the stand-in the scene list, opens the main menu on a 960x640 screen and runs its first frame.
	public static void Open()
	{
		Screen.width = 960;
		Screen.height = 640;
		Player.quit = false;
		Player.Scenes.Clear();
		Player.Scenes.Add(new KeyValuePair<string, Action>("mainMenu", MainMenu));
		Player.Scenes.Add(new KeyValuePair<string, Action>("levelMenu", LevelMenu));
		for (int n = 1; n <= 18; n++) Player.Scenes.Add(new KeyValuePair<string, Action>("scene" + n, Level));
		Player.Load(0);
		Player.Frame(FrameSeconds);
	}

	public static void Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float x, y, seconds;
		KeyCode key;
		if (words.Length == 3 && words[0] == "click" && Number(words[1], out x) && Number(words[2], out y))
			Player.Frame(FrameSeconds, new Vector3(x, y, 0));
		else if (words.Length == 2 && words[0] == "key" && Enum.TryParse(words[1], true, out key))
			Player.Frame(FrameSeconds, null, key);
		else if (words.Length == 2 && words[0] == "send")
		{
			Player.Send(words[1]);
			Player.Frame(FrameSeconds);
		}
		else if (words.Length == 2 && words[0] == "wait" && Number(words[1], out seconds))
			for (float waited = 0; waited < seconds && !Player.quit; waited += FrameSeconds) Player.Frame(FrameSeconds);
		else
			Console.WriteLine("not a command: " + line);
	}

	static bool Number(string word, out float number)
	{
		return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
	}

	static Texture2D Art(string name) { return new Texture2D { name = name }; }

	static AudioClip Clip(string name) { return new AudioClip { name = name, length = 0.3f }; }

	// A GameObject with the GUI script, each public GUIStyle field given a style named after it, the art and
	// clips filled, and an AudioSource holding the clip named by source.
	static GameObject Overlay<T>(string name, string clip, string source) where T : MonoBehaviour, new()
	{
		var owner = new GameObject(name);
		var script = owner.AddComponent<T>();
		foreach (var field in typeof(T).GetFields())
			if (field.FieldType == typeof(GUIStyle)) field.SetValue(script, new GUIStyle { name = field.Name });
		typeof(T).GetField("sound").SetValue(script, Art("sound"));
		typeof(T).GetField("soundmute").SetValue(script, Art("soundmute"));
		typeof(T).GetField("arkases").SetValue(script, Clip("arkases"));
		typeof(T).GetField(clip).SetValue(script, Clip(clip));
		owner.AddComponent<AudioSource>().clip = (AudioClip)typeof(T).GetField(source).GetValue(script);
		return owner;
	}

	static void MainMenu()
	{
		Overlay<mainMenuScript>("mainMenu", "button", "arkases");
	}

	// Level N stands at screen pixel (80 + 160 * ((N - 1) % 6), 160 + 160 * ((N - 1) / 6)), 10 units from the camera.
	static void LevelMenu()
	{
		var menu = new GameObject("levelMenu");
		menu.AddComponent<AudioSource>();
		var script = menu.AddComponent<levelMenuScript>();
		var controller = menu.AddComponent<LevelMenuController>();
		menu.AddComponent<audiomanage>();
		menu.AddComponent<back>();
		script.click = controller.audio = Clip("click");
		script.loadtxt = controller.textLoading = new GameObject("loading text");
		script.loadtxt.active = false;
		for (int n = 1; n <= 18; n++)
		{
			var level = new GameObject("level" + n);
			var box = level.AddComponent<BoxCollider>();
			box.center = new Vector3(80 + 160 * ((n - 1) % 6), 160 + 160 * ((n - 1) / 6), 10);
			box.size = new Vector3(120, 120, 1);
			script.GetType().GetField("level" + n + "object")?.SetValue(script, level);
			controller.GetType().GetField("level" + n + "Obj").SetValue(controller, level);
			if (n == 1) continue;
			var padlock = new GameObject("lock" + n);
			script.GetType().GetField("kilit" + n).SetValue(script, padlock);
			controller.GetType().GetField("lock" + n).SetValue(controller, padlock);
		}
	}

	static void Level()
	{
		var level = Overlay<restart>("level", "motor", "motor");
		level.AddComponent<audiomanage>();
		level.AddComponent<back>();
	}
}

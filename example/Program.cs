// The host's part of the game: what the engine would do around the scripts. It builds the
// launch scene, runs the frame loop at 60 frames a second of game time, as fast as it can, and
// hands the player's typed input to the game, one command a line:
//   wait SECONDS | tap X Y | swipe X1 Y1 X2 Y2 | press BUTTON | key escape | quit
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Host
{
	const int SwipeFrames = 4;
	static string shownButtons = "";

	public static void Start()
	{
		Engine.Reset();
		shownButtons = "";
		Engine.Scenes["MainScene"] = MainScene.Build;
		Engine.Prefabs["crossCourtLogoLaunch"] = () => Art(new GameObject("crossCourtLogoLaunch") { tag = "launchLogo" });
		GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
		Camera mainCamera = camera.AddComponent<Camera>();
		camera.AddComponent<launchScreenController>().mainCamera = mainCamera;
	}

	// A blank placeholder for missing art.
	public static GameObject Art(GameObject placeholder)
	{
		placeholder.isPlaceholder = true;
		placeholder.AddComponent<Renderer>();
		return placeholder;
	}

	static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static void Touch(TouchPhase phase, Vector2 position, Vector2 delta)
	{
		Input.touches = new[] { new Touch { position = position, deltaPosition = delta, phase = phase } };
		Input.mousePosition = position;
		Input.anyKey = phase != TouchPhase.Ended;
		Engine.Frame();
	}

	// Carries out one typed command; false once the player quits.
	public static bool Run(string line)
	{
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return true;
		switch (words[0])
		{
			case "wait":
				Engine.Run(Number(words[1]));
				break;
			case "tap":
				Vector2 at = new Vector2(Number(words[1]), Number(words[2]));
				Touch(TouchPhase.Began, at, Vector2.zero);
				Touch(TouchPhase.Ended, at, Vector2.zero);
				break;
			case "swipe":
				Vector2 from = new Vector2(Number(words[1]), Number(words[2]));
				Vector2 to = new Vector2(Number(words[3]), Number(words[4]));
				Vector2 step = (to - from) / SwipeFrames;
				Touch(TouchPhase.Began, from, Vector2.zero);
				for (int i = 1; i <= SwipeFrames; i++)
					Touch(TouchPhase.Moved, from + step * i, step);
				Touch(TouchPhase.Ended, to, Vector2.zero);
				break;
			case "press":
				Press(words[1]);
				break;
			case "key":
				Input.keys.Add(KeyCode.Escape);
				Engine.Frame();
				break;
			case "quit":
				return false;
			default:
				Engine.Print("Unknown command: " + line);
				break;
		}
		ShowButtons();
		return !Engine.quitRequested;
	}

	// The buttons a player could press now, printed when they change.
	static void ShowButtons()
	{
		List<string> names = new List<string>();
		foreach (GameObject shown in Engine.Objects())
			if (shown.GetComponent<UIButton>() != null)
				names.Add(shown.name);
		string now = string.Join(", ", names);
		if (now != shownButtons)
			Engine.Print("Buttons: " + now);
		shownButtons = now;
	}

	static void Press(string name)
	{
		foreach (GameObject shown in Engine.Objects())
			if (shown.name == name && shown.GetComponent<UIButton>() is UIButton button && button.Press())
			{
				Engine.Frame();
				return;
			}
		Engine.Print("No button " + name + " is shown.");
		Engine.Frame();
	}

	public static void Main()
	{
		Start();
		string line;
		while ((line = Console.ReadLine()) != null && Run(line))
		{
		}
	}
}

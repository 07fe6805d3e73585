// Stand-in for the game engine's platform services (UnityEngine): time, screen, input fed by
// the host, the application, saved preferences in a file, the log and resources, where missing
// art is a blank placeholder named after its path. Written for this project from what its
// scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1;
		public static float fixedDeltaTime = 0.02f;
		public static int frameCount;

		internal static void Reset()
		{
			time = deltaTime = 0;
			timeScale = 1;
			frameCount = 0;
		}

		internal static void BeginFrame()
		{
			frameCount++;
			deltaTime = Engine.FrameTime * timeScale;
			time += deltaTime;
		}
	}

	public enum ScreenOrientation
	{
		Unknown,
		Portrait,
		PortraitUpsideDown,
		LandscapeLeft,
		LandscapeRight,
		Landscape = LandscapeLeft
	}

	public enum DeviceOrientation
	{
		Unknown,
		Portrait,
		PortraitUpsideDown,
		LandscapeLeft,
		LandscapeRight,
		FaceUp,
		FaceDown
	}

	public static class Screen
	{
		public static int width = 960;
		public static int height = 640;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	// The host writes the player's input here before each frame; it lasts that one frame.
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		public static bool anyKey;
		public static Vector3 acceleration;
		public static DeviceOrientation deviceOrientation = DeviceOrientation.LandscapeLeft;
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}

		internal static void Clear()
		{
			EndFrame();
			acceleration = Vector3.zero;
			mousePosition = Vector3.zero;
		}

		internal static void EndFrame()
		{
			touches = new Touch[0];
			anyKey = false;
			keys.Clear();
		}
	}

	public static class Application
	{
		public static int targetFrameRate = -1;

		public static void LoadLevel(string name)
		{
			Scene.LoadLevel(name);
		}

		public static void Quit()
		{
			Engine.Print("Application quit");
			Engine.quitRequested = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Print("Log: " + message);
		}
	}

	// Saved preferences, kept in the file that PLAYER_PREFS names (PlayerPrefs.txt by default),
	// one key a line, written at each change so that they are there at the next start.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static string Path
		{
			get { return Environment.GetEnvironmentVariable("PLAYER_PREFS") ?? "PlayerPrefs.txt"; }
		}

		internal static void Load()
		{
			ints.Clear();
			if (!File.Exists(Path))
				return;
			foreach (string line in File.ReadAllLines(Path))
			{
				int split = line.LastIndexOf('=');
				if (split > 0)
					ints[line.Substring(0, split)] = int.Parse(line.Substring(split + 1), CultureInfo.InvariantCulture);
			}
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in ints)
				lines.Add(pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture));
			File.WriteAllLines(Path, lines);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}
	}

	// What Resources.Load finds: a prefab the host registered under that name, or else a blank
	// placeholder named after the path, of the type that the caller turns it into.
	public sealed class Asset
	{
		readonly string path;

		internal Asset(string path)
		{
			this.path = path;
		}

		public static implicit operator Object(Asset asset)
		{
			return Resources.Prefab(asset.path);
		}

		public static explicit operator GameObject(Asset asset)
		{
			return Resources.Prefab(asset.path);
		}

		public static explicit operator AudioClip(Asset asset)
		{
			return (AudioClip)Resources.Load(asset.path, typeof(AudioClip));
		}
	}

	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		internal static void Clear()
		{
			loaded.Clear();
		}

		public static Asset Load(string path)
		{
			return new Asset(path);
		}

		public static Object Load(string path, Type type)
		{
			string key = type.Name + ":" + path;
			if (!loaded.TryGetValue(key, out Object asset))
			{
				asset = type == typeof(GameObject) ? Build(path) : (Object)Activator.CreateInstance(type);
				asset.name = path;
				if (asset is AnimationClip clip && Engine.ClipLengths.TryGetValue(path, out float length))
					clip.length = length;
				loaded[key] = asset;
			}
			return asset;
		}

		internal static GameObject Prefab(string path)
		{
			return (GameObject)Load(path, typeof(GameObject));
		}

		static GameObject Build(string path)
		{
			GameObject prefab;
			if (Engine.Prefabs.TryGetValue(path, out Func<GameObject> make))
			{
				Scene.assetMode = true;
				try
				{
					prefab = make();
				}
				finally
				{
					Scene.assetMode = false;
				}
			}
			else
			{
				Scene.assetMode = true;
				prefab = new GameObject(path) { isPlaceholder = true };
				prefab.AddComponent(typeof(Renderer));
				prefab.AddComponent(typeof(Animation));
				prefab.AddComponent(typeof(ParticleEmitter));
				Scene.assetMode = false;
			}
			return prefab;
		}

		public static void UnloadUnusedAssets()
		{
		}
	}

	public struct LayerMask
	{
		public int value;
	}
}

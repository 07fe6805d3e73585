// Stand-in for the game engine's runtime (UnityEngine): the scene, the frame loop, coroutines,
// invokes, level loads and the output that stands for what a player would see or hear.
// Written for this project from what its scripts call; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	// What the host program uses to run the game: scenes by name, prefabs by resource name, the
	// frame loop, and the lines a player would see or hear.
	public static class Engine
	{
		public static TextWriter Output = Console.Out;
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static readonly Dictionary<string, Func<GameObject>> Prefabs = new Dictionary<string, Func<GameObject>>();
		// How long a placeholder clip of that name plays, where the scripts rely on it.
		public static readonly Dictionary<string, float> ClipLengths = new Dictionary<string, float>();
		public const float FrameTime = 1f / 60f;

		public static void Print(string line)
		{
			Output.WriteLine(line);
		}

		// Clears every object, coroutine, input and clock, as a new start of the program does.
		public static void Reset()
		{
			Scene.Clear();
			quitRequested = false;
			Time.Reset();
			Input.Clear();
			Resources.Clear();
			PlayerPrefs.Load();
		}

		// One frame of game time: fixed steps and physics, Start and Update, coroutines and
		// invokes, LateUpdate, then the destroys and level loads that wait for the frame's end.
		public static void Frame()
		{
			Scene.Frame();
		}

		public static void Run(float seconds)
		{
			for (int i = 0; i < Mathf.RoundToInt(seconds / FrameTime); i++)
				Frame();
		}

		public static bool quitRequested;

		public static void Send(MonoBehaviour behaviour, string message)
		{
			Scene.Send(behaviour, message, null);
		}

		public static List<GameObject> Objects()
		{
			return Scene.Live().FindAll(o => o.activeInHierarchy);
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal bool done;
		internal int resumeFrame;
		internal float resumeTime;
		internal Coroutine waitingFor;
	}

	class Invocation
	{
		internal MonoBehaviour owner;
		internal string method;
		internal float time;
		internal float repeatRate;
	}

	static class Scene
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> awake = new List<MonoBehaviour>();
		static List<Coroutine> coroutines = new List<Coroutine>();
		static List<Invocation> invocations = new List<Invocation>();
		static readonly List<KeyValuePair<Object, float>> pendingDestroys = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static string pendingLevel;
		internal static bool assetMode;
		internal static bool building;
		static float fixedTime;

		internal static void Clear()
		{
			foreach (GameObject o in objects)
				o.destroyed = true;
			objects.Clear();
			awake.Clear();
			coroutines = new List<Coroutine>();
			invocations = new List<Invocation>();
			pendingDestroys.Clear();
			pendingLevel = null;
			fixedTime = 0;
		}

		internal static void Add(GameObject o)
		{
			objects.Add(o);
		}

		internal static List<GameObject> Live()
		{
			return objects.FindAll(o => !o.destroyed);
		}

		internal static List<MonoBehaviour> Behaviours()
		{
			return awake.FindAll(b => !b.destroyed && b.gameObject.activeInHierarchy);
		}

		// The scripts of an object that was made inactive wake when it is first made active.
		internal static void AwakeActive(GameObject o)
		{
			if (o.isAsset || !o.activeInHierarchy)
				return;
			foreach (Component component in o.components.ToArray())
				if (component is MonoBehaviour behaviour && !behaviour.awoken)
					Awake(behaviour);
			foreach (Transform child in o.transform.children.ToArray())
				AwakeActive(child.gameObject);
		}

		internal static void Awake(MonoBehaviour behaviour)
		{
			awake.Add(behaviour);
			behaviour.awoken = true;
			Send(behaviour, "Awake", null);
		}

		// Calls a script's message by name when the script has it, with the argument where the
		// message takes one; a message that returns IEnumerator runs as a coroutine.
		internal static object Send(MonoBehaviour behaviour, string message, object argument)
		{
			MethodInfo method = Method(behaviour.GetType(), message);
			if (method == null)
				return null;
			object[] arguments = method.GetParameters().Length == 0 ? null : new object[] { argument };
			object result;
			try
			{
				result = method.Invoke(behaviour, arguments);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
				return null;
			}
			if (result is IEnumerator routine)
				return StartCoroutine(behaviour, routine);
			return result;
		}

		static MethodInfo Method(Type type, string name)
		{
			string key = type.FullName + "." + name;
			if (!methods.TryGetValue(key, out MethodInfo method))
			{
				for (Type t = type; t != null && method == null; t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.Name == name && m.GetParameters().Length <= 1)
							method = m;
				methods[key] = method;
			}
			return method;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(coroutine);
			Step(coroutine);
			return coroutine;
		}

		// As the engine does, a script's exception is logged and ends only that call or coroutine.
		static void Report(Exception e)
		{
			// Only the first line of the stack trace is printed, while Unity logs the whole trace.
			string[] trace = (e.StackTrace ?? "").Split('\n');
			Engine.Print("Exception: " + e.GetType().Name + ": " + e.Message + " " + trace[0].Trim());
		}

		static void Step(Coroutine coroutine)
		{
			coroutine.waitingFor = null;
			coroutine.resumeTime = 0;
			bool more;
			try
			{
				more = coroutine.routine.MoveNext();
			}
			catch (Exception e)
			{
				Report(e);
				more = false;
			}
			if (!more)
			{
				coroutine.done = true;
				return;
			}
			object current = coroutine.routine.Current;
			if (current is WaitForSeconds wait)
				coroutine.resumeTime = Time.time + wait.seconds;
			else if (current is Coroutine other)
				coroutine.waitingFor = other;
			// Any other yielded value, null included, resumes the routine on the next frame.
			// Unity's end-of-frame and fixed-update waits have nothing matching them here.
			coroutine.resumeFrame = Time.frameCount + 1;
		}

		static bool Ready(Coroutine coroutine)
		{
			if (coroutine.waitingFor != null)
				return coroutine.waitingFor.done;
			return Time.frameCount >= coroutine.resumeFrame && Time.time >= coroutine.resumeTime;
		}

		static void RunCoroutines()
		{
			foreach (Coroutine coroutine in coroutines.ToArray())
			{
				if (coroutine.done)
					continue;
				if (coroutine.owner.destroyed || !coroutine.owner.gameObject.activeInHierarchy)
					coroutine.done = true;
				else if (Ready(coroutine))
					Step(coroutine);
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static void Invoke(MonoBehaviour owner, string method, float time, float repeatRate)
		{
			invocations.Add(new Invocation { owner = owner, method = method, time = Time.time + time, repeatRate = repeatRate });
		}

		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			invocations.RemoveAll(i => i.owner == (object)owner && i.method == method);
		}

		static void RunInvocations()
		{
			foreach (Invocation invocation in invocations.ToArray())
			{
				if (invocation.owner.destroyed || !invocations.Contains(invocation) || Time.time < invocation.time)
					continue;
				if (invocation.repeatRate < 0)
					invocations.Remove(invocation);
				else
					invocation.time += Math.Max(invocation.repeatRate, Engine.FrameTime);
				if (Method(invocation.owner.GetType(), invocation.method) == null)
					Debug.Log("Trying to Invoke method: " + invocation.owner.GetType().Name + "." + invocation.method + " couldn't be called.");
				else
					Send(invocation.owner, invocation.method, null);
			}
		}

		internal static void DestroyLater(Object obj, float t)
		{
			pendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		static void DestroyNow(Object obj)
		{
			if (obj is GameObject gameObject)
			{
				foreach (Transform child in gameObject.transform.children.ToArray())
					DestroyNow(child.gameObject);
				gameObject.transform.parent?.children.Remove(gameObject.transform);
				foreach (Component component in gameObject.components)
					component.destroyed = true;
				objects.Remove(gameObject);
			}
			else if (obj is Component component)
				component.gameObject.components.Remove(component);
			obj.destroyed = true;
		}

		static void RunDestroys()
		{
			foreach (KeyValuePair<Object, float> pending in pendingDestroys.ToArray())
				if (Time.time >= pending.Value)
				{
					pendingDestroys.Remove(pending);
					if (!pending.Key.destroyed)
						DestroyNow(pending.Key);
				}
		}

		// A scene's objects are all made before the first of their scripts wakes.
		internal static void Build(Action build)
		{
			building = true;
			try
			{
				build();
			}
			finally
			{
				building = false;
			}
			foreach (GameObject o in Live())
				if (o.transform.parent == null)
					AwakeActive(o);
		}

		internal static void LoadLevel(string name)
		{
			pendingLevel = name;
		}

		static void RunLevelLoad()
		{
			if (pendingLevel == null)
				return;
			string name = pendingLevel;
			pendingLevel = null;
			Engine.Print("Level loaded: " + name);
			foreach (GameObject o in Live())
				if (!o.transform.root.gameObject.keepOnLoad)
					DestroyNow(o);
			if (Engine.Scenes.TryGetValue(name, out Action build))
				Build(build);
			else
				Engine.Print("Scene " + name + " is not built yet.");
		}

		internal static void Frame()
		{
			Time.BeginFrame();
			if (Time.timeScale > 0)
				while (fixedTime + Time.fixedDeltaTime <= Time.time)
				{
					fixedTime += Time.fixedDeltaTime;
					// A script that is awake but has not started yet gets FixedUpdate here before
					// its Start, while Unity calls Start first.
					foreach (MonoBehaviour behaviour in Behaviours())
						if (behaviour.enabled)
							Send(behaviour, "FixedUpdate", null);
					Physics.Step(Time.fixedDeltaTime);
				}
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.enabled && !behaviour.started)
				{
					behaviour.started = true;
					Send(behaviour, "Start", null);
				}
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.enabled && behaviour.started)
					Send(behaviour, "Update", null);
			RunInvocations();
			RunCoroutines();
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.enabled && behaviour.started)
					Send(behaviour, "LateUpdate", null);
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.enabled && behaviour.camera != null)
					Send(behaviour, "OnPreCull", null);
			// Animation time advances here after LateUpdate, while Unity applies animation between
			// Update and LateUpdate.
			Animation.Advance(Time.deltaTime);
			RunDestroys();
			awake.RemoveAll(b => b.destroyed);
			RunLevelLoad();
			Input.EndFrame();
		}

		// A copy of a game object with its components and children; references that the copied
		// scripts hold to parts of the original point at the matching parts of the copy.
		internal static GameObject Clone(GameObject original, Vector3 position, Quaternion rotation)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Copy(original, null, map);
			copy.name = original.name + "(Clone)";
			copy.transform.localPosition = position;
			copy.transform.localRotation = rotation;
			foreach (Object o in map.Values)
				if (o is Component component)
					Remap(component, map);
			AwakeActive(copy);
			return copy;
		}

		static GameObject Copy(GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			copy.layer = original.layer;
			copy.activeSelf = original.activeSelf;
			copy.isPlaceholder = original.isPlaceholder;
			map[original] = copy;
			copy.components.Clear();
			foreach (Component component in original.components)
			{
				Component c = component.Copy();
				c.attached = copy;
				c.destroyed = false;
				if (c is MonoBehaviour behaviour)
					behaviour.awoken = behaviour.started = false;
				copy.components.Add(c);
				map[component] = c;
			}
			copy.transform.children.Clear();
			if (parent != null)
			{
				copy.transform.SetParentRaw(parent);
			}
			foreach (Transform child in original.transform.children)
				Copy(child.gameObject, copy.transform, map);
			return copy;
		}

		static void Remap(Component component, Dictionary<Object, Object> map)
		{
			for (Type t = component.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (typeof(Object).IsAssignableFrom(field.FieldType) && field.GetValue(component) is Object value && map.TryGetValue(value, out Object copy))
						field.SetValue(component, copy);
		}
	}
}

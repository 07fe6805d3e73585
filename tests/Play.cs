// What the tests share: a fresh start of the engine with its output caught, and a saved game
// of its own.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
	protected readonly StringWriter output = new StringWriter();

	protected Play()
	{
		Environment.SetEnvironmentVariable("PLAYER_PREFS", Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid() + ".prefs"));
		Engine.Reset();
		UnityEngine.Random.Source = new System.Random(1);
		Engine.Output = output;
	}

	public void Dispose()
	{
		File.Delete(PlayerPrefs.Path);
		Engine.Output = Console.Out;
	}

	protected static T Make<T>(string name) where T : MonoBehaviour
	{
		return new GameObject(name).AddComponent<T>();
	}
}

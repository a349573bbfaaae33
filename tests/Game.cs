using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A new scene on a new data folder, driven by the example's commands.</summary>
public class Game
{
	public readonly string DataPath;
	public readonly List<string> Output = new List<string>();
	Session session;

	public Game(string dataPath = null)
	{
		DataPath = dataPath ?? Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
		session = new Session(DataPath, Output.Add);
		UnityEngine.Random.InitState(7);
	}

	/// <summary>Runs the commands; returns what they printed.</summary>
	public List<string> Do(params string[] commands)
	{
		int start = Output.Count;
		foreach (var command in commands) session.Run(command);
		return Output.Skip(start).ToList();
	}

	/// <summary>The texts on screen, NAME to text, and the music line.</summary>
	public Dictionary<string, string> Screen()
	{
		return Do("show").Select(line => line.Split(": ", 2)).ToDictionary(p => p[0], p => p[1]);
	}

	public static T Get<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }

	public static Ralmelor Hero { get { return Get<Ralmelor>("Ralmelor"); } }

	public static string Swipe(int length = 60) { return "move " + (960 - length) + " 540"; }

	public Game Menu() { Do("wait 4"); return this; }

	/// <summary>Play, then follow the tutorial's hints to its end.</summary>
	public Game Tutorial()
	{
		Do("wait 4", "click TextNewGame", "wait 6",
			"click Table1", "click Safe1", "wait 0.3", "press 960 540", Swipe(), "release", "wait 12",
			"click Table3", "click Safe3", "wait 0.3", "press 960 540", Swipe(), "release", "wait 12",
			"click Table2", "wait 0.5");
		return this;
	}

	public void NoErrors() { Assert.Empty(Host.Errors); }
}

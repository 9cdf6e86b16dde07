/*
 * Starts the player for a test with a new temporary data folder passed as --data, runs text
 * commands into one shared output, and fails any run whose output contains Exception. Tests run
 * one at a time because the engine and Screen state are static.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the player as a user would, with a fresh data folder, and runs its commands.
static class Host {
	public static string data;

	public static string Play(string options, params string[] commands) {
		data = Directory.CreateTempSubdirectory().FullName;
		Player.Setup(options.Split(' ', StringSplitOptions.RemoveEmptyEntries).Concat(new[] { "--data", data }).ToArray());
		return Run(commands);
	}

	public static string Run(params string[] commands) {
		StringWriter output = new StringWriter();
		foreach (string command in commands)
			Player.Execute(command, output);
		Assert.DoesNotContain("Exception", output.ToString());
		return output.ToString();
	}

	public static T Get<T>(string path) where T : Component {
		return GameObject.Find(path).GetComponent<T>();
	}

	public static GUICall Drawn(string content) {
		// First throws if nothing drawn starts with that text.
		return Engine.gui.First(c => c.content.StartsWith(content));
	}

	public static string Prefs() {
		return File.ReadAllText(Path.Combine(data, "PlayerPrefs.txt"));
	}
}

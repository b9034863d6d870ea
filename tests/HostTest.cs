using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its state in statics, as the engine does for a whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a new run of the example host and plays typed commands through it.
public abstract class HostTest {

	protected HostTest() {
		Console.SetOut(TextWriter.Null);
		Host.Run("scene 0");
		PlayerPrefs.values.Clear();
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
		Application.levelToLoad = -1;
	}

	// Runs the commands and returns what each printed.
	protected static string[] Play(params string[] lines) {
		List<string> printed = new List<string>();
		foreach (string line in lines) {
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			Host.Run(line);
			printed.Add(output.ToString());
		}
		Console.SetOut(TextWriter.Null);
		return printed.ToArray();
	}

	// What the last of the commands printed.
	protected static string Last(params string[] lines) {
		string[] printed = Play(lines);
		return printed[printed.Length - 1];
	}

	// The parts stand in the text in this order.
	protected static void InOrder(string text, params string[] parts) {
		int at = 0;
		foreach (string part in parts) {
			int found = text.IndexOf(part, at, StringComparison.Ordinal);
			Assert.True(found >= 0, "\"" + part + "\" not found in order in:\n" + text);
			at = found + part.Length;
		}
	}
}

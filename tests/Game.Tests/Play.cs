using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

// The tests that drive the engine in this process share its scene: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Plays a script through the Player in its own process (the game keeps its state in statics), with its own
// persistent folder, against the server stand-in the Player starts; returns what the Player printed.
public static class Play
{
	public static string Run(string script, Dictionary<string, string> env = null, string persistent = null)
	{
		// Passing the same folder lets runs share persistent data; otherwise each run gets a new
		// one.
		string dir = persistent ?? Directory.CreateTempSubdirectory("player").FullName;
		string file = Path.Combine(dir, "script.txt");
		File.WriteAllText(file, script);
		var start = new ProcessStartInfo("dotnet", "\"" + typeof(Player).Assembly.Location + "\" \"" + file + "\"")
		{
			RedirectStandardOutput = true,
			RedirectStandardError = true,
		};
		start.Environment["TMPDIR"] = dir;
		// An inherited GAME_SERVER_URL is dropped; env, applied afterwards, can still set it.
		start.Environment.Remove("GAME_SERVER_URL");
		if (env != null) foreach (var e in env) start.Environment[e.Key] = e.Value;
		using (var p = Process.Start(start))
		{
			// Stderr is read in the background while stdout is read to its end, so neither pipe
			// fills up and blocks the Player.
			var error = p.StandardError.ReadToEndAsync();
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return output + error.Result;
		}
	}

	// The lines the last `screen` of the script printed.
	public static string LastScreen(string output)
	{
		// Throws when the output holds no screen.
		return output.Substring(output.LastIndexOf("> screen", StringComparison.Ordinal));
	}
}

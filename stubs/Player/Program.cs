// Stand-in for the Unity player: starts the server stand-in, loads scene 0, runs frames and plays the commands
// `click PATH`, `drag FROM TO`, `type PATH TEXT`, `key NAME` (a device key, e.g. Escape), `wait SECONDS`, `screen`, `quit`
// read from a script file or stdin.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Player
{
	public static int Main(string[] args)
	{
		TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
		return Run(input, Console.Out);
	}

	public static int Run(TextReader input, TextWriter output)
	{
		if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("GAME_SERVER_URL")))
			Environment.SetEnvironmentVariable("GAME_SERVER_URL", GameServer.Start());
		System.Reflection.Assembly.Load("Assembly-CSharp");
		// The game's clock runs with the engine's game time, as on a device where each frame takes its time.
		DateTime started = DateTime.Now;
		Date.clock = () => started.AddSeconds(Time.time);
		GameServer.Now = () => new DateTimeOffset(Date.clock()).ToUnixTimeMilliseconds();
		Application.LoadLevel(0);
		Settle();
		string line;
		while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			output.WriteLine("> " + line);
			string[] parts = line.Split(' ', 2);
			string arg = parts.Length > 1 ? parts[1].Trim() : "";
			switch (parts[0])
			{
				case "click":
					if (!Click(arg, output)) break;
					Settle();
					break;
				case "drag":
					string[] ends = arg.Split(' ', 2);
					if (!Drag(ends[0], ends.Length > 1 ? ends[1].Trim() : "", output)) break;
					Settle();
					break;
				case "type":
					int cut = arg.IndexOf(' ');
					if (!Click(cut < 0 ? arg : arg.Substring(0, cut), output)) break;
					Engine.Type(cut < 0 ? "" : arg.Substring(cut + 1));
					Settle();
					break;
				case "key":
					Engine.KeyUp((KeyCode)Enum.Parse(typeof(KeyCode), arg));
					Settle();
					break;
				case "wait":
					float until = Time.time + float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture);
					while (Time.time < until && !Engine.QuitRequested) Frame();
					Settle();
					break;
				case "screen":
					output.WriteLine("scene: " + Application.loadedLevel);
					foreach (GameObject root in Engine.Roots) Screen(root, root.name, output);
					break;
				case "quit":
					return 0;
				default:
					output.WriteLine("unknown command: " + parts[0]);
					break;
			}
		}
		return 0;
	}

	// Runs frames until the scene has had a few frames in a row that sent no request.
	static void Settle()
	{
		for (int quiet = 0; quiet < 5 && !Engine.QuitRequested; ) quiet = Frame() ? 0 : quiet + 1;
	}

	// One frame; the requests it sent are answered before the next (the server's time does not count as game time,
	// so what a script sees does not hang on how fast the server answers). Says whether it sent any.
	static bool Frame()
	{
		Engine.Frame();
		bool sent = Engine.InFlight > 0;
		// Unlike the Unity player, whose frames go on while requests are open, this holds the next
		// frame for up to 30 seconds of wall time. Past that, it goes on with them still open.
		DateTime deadline = DateTime.Now.AddSeconds(30);
		while (Engine.InFlight > 0 && DateTime.Now < deadline) System.Threading.Thread.Sleep(1);
		return sent;
	}

	static bool Click(string path, TextWriter output)
	{
		GameObject target = Find(path);
		if (target == null)
		{
			output.WriteLine("no active object " + path);
			return false;
		}
		Engine.Press(target);
		Frame();
		Engine.Release();
		Frame();
		return true;
	}

	// Presses FROM, holds it a second, moves the pointer onto TO, holds there a moment and lets go.
	static bool Drag(string from, string to, TextWriter output)
	{
		GameObject source = Find(from), target = Find(to);
		if (source == null || target == null)
		{
			output.WriteLine("no active object " + (source == null ? from : to));
			return false;
		}
		Engine.Press(source);
		float until = Time.time + 1;
		while (Time.time < until) Frame();
		Engine.Point(target);
		for (int i = 0; i < 5; i++) Frame();
		Engine.Release();
		Frame();
		return true;
	}

	// Of the objects the path names (several children of one name on any level), the one the player sees is the one tapped.
	static GameObject Find(string path)
	{
		string[] names = path.Trim('/').Split('/');
		GameObject root = Engine.Roots.FirstOrDefault(r => r.name == names[0] && r.active);
		if (root == null || names.Length == 1) return root;
		List<Transform> same = new List<Transform> { root.transform };
		foreach (string segment in names.Skip(1))
		{
			// "Name#N" is the N-th (from 1) of the children of that name.
			int hash = segment.LastIndexOf('#'), nth = hash > 0 ? int.Parse(segment.Substring(hash + 1)) : 0;
			string name = hash > 0 ? segment.Substring(0, hash) : segment;
			same = same.SelectMany(p => p.Cast<Transform>().Where(c => c.name == name && c.gameObject.active).Where((c, i) => nth == 0 || i == nth - 1)).ToList();
		}
		return (same.FirstOrDefault(c => Seen(c.position)) ?? same.FirstOrDefault())?.gameObject;
	}

	static bool Seen(Vector3 at) => Mathf.Abs(at.x) < 10 && Mathf.Abs(at.y) < 10;

	// What the player sees: active texts whose renderer is on and that are not moved off the screen (the camera sees less
	// than 10 units around the centre; the game puts what it hides at -10, -20, 1000 and further).
	static void Screen(GameObject g, string path, TextWriter output)
	{
		if (!g.active) return;
		TextMesh text = (TextMesh)g.GetComponent(typeof(TextMesh));
		Renderer shown = (Renderer)g.GetComponent(typeof(Renderer));
		Vector3 at = g.transform.position;
		if (text != null && (shown == null || shown.enabled) && Seen(at))
			output.WriteLine(path + ": " + text.text);
		foreach (Transform child in g.transform) Screen(child.gameObject, path + "/" + child.name, output);
	}
}

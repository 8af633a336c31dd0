// Stand-in for the game's PHP server: the role's heroes (2_4) and its line-up — nine places, of which the role's
// level opens the first ones (4_103), saving it (4_105) and the yell words (4_8). Not the real game rules: a saved
// line-up keeps the role's own heroes on open places, each once.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterLineUp()
	{
		codes["2_4"] = data => Reply(Me()["heros"].DeepClone());
		codes["4_103"] = data => Ok(LineUp(Me()));
		codes["4_105"] = SaveLineUp;
		codes["4_8"] = data => { Me()["yellStr"] = Str(data["yell"]); return Ok(new JsonObject { ["yell"] = Str(data["yell"]) }); };
	}

	static JsonObject LineUp(JsonObject me)
	{
		return new JsonObject { ["loc"] = me["lineup"].DeepClone(), ["open"] = Math.Min(9, (int)me["level"] + 2) };
	}

	static JsonObject SaveLineUp(JsonObject data)
	{
		JsonObject me = Me();
		int open = Math.Min(9, (int)me["level"] + 2);
		string[] owned = ((JsonArray)me["heros"]).Select(h => Str(h["id"])).ToArray();
		string[] loc = ((JsonArray)data["loc"] ?? new JsonArray()).Select(Str).ToArray();
		JsonArray saved = new JsonArray();
		for (int i = 0; i < 9; i++)
		{
			string id = i < loc.Length && i < open && owned.Contains(loc[i]) && Array.IndexOf(loc, loc[i]) == i ? loc[i] : "";
			saved.Add(id);
		}
		me["lineup"] = saved;
		TaskProgress(me, 3, saved.Count(id => Str(id) != ""));
		return Ok(LineUp(me));
	}
}

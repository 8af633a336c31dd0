// Stand-in for the game's PHP server: the rank lists (25_*). The players are the roles and the guilds' members; the
// level list ranks them by level, the guild list the guilds by level (under their masters), each other list by the
// value the state's "ranking" gives a player in it (none: 0). A row: rank, name, level, guild, value, player id.
// Not the real game rules.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterRanking()
	{
		codes["25_1"] = data => Reply(RankRows(RankPlayers().Select(p => (p, (int)p["level"]))));
		codes["25_6"] = data => Reply(RankRows(GuildList().Select(g => (RankPlayers().First(p => Str(p["name"]) == Str(g["master"])), (int)g["level"]))));
		foreach (KeyValuePair<string, JsonNode> list in Cfg("ranking"))
		{
			JsonObject values = (JsonObject)list.Value;
			codes[list.Key] = data => Reply(RankRows(RankPlayers().Select(p => (p, (int?)values[Str(p["name"])] ?? 0))));
		}
	}

	static IEnumerable<JsonObject> RankPlayers()
	{
		IEnumerable<JsonObject> members = GuildList().SelectMany(g => ((JsonArray)g["members"]).Select(m => (JsonObject)m));
		return Obj("roles").Select(r => new JsonObject { ["id"] = (int)r.Value["user_id"], ["name"] = Str(r.Value["nickname"]), ["level"] = (int)r.Value["level"] })
			.Concat(members.Select(m => new JsonObject { ["id"] = (int)m["id"], ["name"] = Str(m["name"]), ["level"] = (int)m["level"] }))
			.GroupBy(p => (int)p["id"]).Select(p => p.First());
	}

	static JsonArray RankRows(IEnumerable<(JsonObject p, int value)> players)
	{
		return new JsonArray(players.OrderByDescending(x => x.value).Select((x, i) => (JsonNode)new JsonArray(i + 1, Str(x.p["name"]), (int)x.p["level"],
			Str(GuildList().FirstOrDefault(g => ((JsonArray)g["members"]).Any(m => (int)m["id"] == (int)x.p["id"]))?["name"]) ?? "", x.value, (int)x.p["id"])).ToArray());
	}
}

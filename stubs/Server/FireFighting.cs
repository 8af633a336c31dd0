// Stand-in for the game's PHP server: fire fighting, the arena (12_*). The state's "fire" ranking holds the players in
// rank order, roles (by user id) and the server's own rivals. A challenge is a fight against the player's level; a win
// pays 50 copper a level and takes the player's place if he stood higher; then the role cools down. Each fight is a
// report the role can replay. The rank reward (merit by the rank's share, and copper) is due every rewardEvery from
// the role's first look. Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterFireFighting()
	{
		codes["12_1"] = data => Reply(new JsonArray(FireRanking().Select((id, i) => (JsonNode)FirePlayer(id, i + 1)).ToArray()));
		codes["12_2"] = FireDekaron;
		codes["12_3"] = FireReceive;
		codes["12_10"] = data => Obj("fireReports")[Str(data["id"])] is JsonNode report ? Reply(report.DeepClone()) : Fail(-1);
	}

	static string[] FireRanking() => ((JsonArray)Cfg("fire")["ranking"]).Select(Str).ToArray();

	// A player of the list; the role asking also gets its cool-down, its best rank and its reports.
	static JsonObject FirePlayer(string id, int rank)
	{
		JsonObject who = Obj("roles").Select(r => (JsonObject)r.Value).FirstOrDefault(r => Str(r["user_id"]) == id) ?? (JsonObject)Cfg("fire")["rivals"][id];
		int level = (int)who["level"];
		JsonObject player = new JsonObject { ["playerId"] = id, ["name"] = Str(who["nickname"]), ["level"] = level, ["strength"] = 100 * level, ["copper"] = 50 * level, ["campId"] = (int?)who["campId"] ?? 0, ["ranking"] = rank };
		if (id != userId.ToString()) return player;
		JsonObject me = Me();
		me["fireBest"] = Math.Min((int?)me["fireBest"] ?? rank, rank);
		me["fireRewardAt"] ??= Now() + (long)Cfg("fire")["rewardEvery"];
		player["hisRanking"] = (int)me["fireBest"];
		player["attackTime"] = Math.Max(0, ((long?)me["fireCoolEnd"] ?? 0) - Now());
		player["battleReport"] = (me["fireReports"] ?? new JsonArray()).ToJsonString();
		return player;
	}

	// Refused for a player not in the ranking (-1).
	static JsonObject FireDekaron(JsonObject data)
	{
		JsonObject me = Me();
		JsonArray ranking = (JsonArray)Cfg("fire")["ranking"];
		string mine = userId.ToString(), his = Str(data["defend"]);
		int myAt = Array.IndexOf(FireRanking(), mine), hisAt = Array.IndexOf(FireRanking(), his);
		if (hisAt < 0 || his == mine) return Fail(-1);
		JsonObject foe = FirePlayer(his, hisAt + 1);
		bool won;
		JsonObject report = Battle(me, Str(foe["name"]), "nanzhujue", (int)foe["strength"], 30 * (int)foe["level"], out won);
		int copper = won ? (int)foe["copper"] : 0;
		me["copper"] = (int)me["copper"] + copper;
		if (won && hisAt < myAt)
		{
			ranking[hisAt] = mine;
			ranking[myAt] = his;
		}
		me["fireCoolEnd"] = Now() + (long)Cfg("fire")["coolTime"];
		JsonObject reports = Obj("fireReports");
		int id = reports.Count + 1;
		reports[id.ToString()] = report.ToJsonString();
		((JsonArray)(me["fireReports"] ??= new JsonArray())).Insert(0, new JsonObject { ["id"] = id, ["playerId"] = his, ["name"] = Str(foe["name"]), ["time"] = Now(),
			["type"] = "Attack", ["result"] = won ? "SUCCESS" : "FAIL", ["copper"] = copper });
		return Ok(new JsonObject { ["deductSa"] = (int)me["pveToken"], ["deductHp"] = (int)me["hpPack"], ["battleReport"] = report.ToJsonString(), ["result"] = new JsonObject { ["copper"] = copper } });
	}

	// Refused before the reward is due (-3).
	static JsonObject FireReceive(JsonObject data)
	{
		JsonObject me = Me(), cfg = Cfg("fire");
		if (((long?)me["fireRewardAt"] ?? 0) > Now()) return Fail(-3);
		int rank = Array.IndexOf(FireRanking(), userId.ToString()) + 1, copper = (int)cfg["copper"];
		int exploit = (int)((int)cfg["exploit"] * (rank <= 3 ? 2 : rank <= 10 ? 1.6 : rank <= 30 ? 1.3 : rank <= 100 ? 1.1 : 1));
		me["fireRewardAt"] = Now() + (long)cfg["rewardEvery"];
		me["copper"] = (int)me["copper"] + copper;
		me["geste"] = (int)me["geste"] + exploit;
		return Ok(new JsonObject { ["deductSa"] = (int)me["pveToken"], ["drawCopper"] = copper, ["drawExploit"] = exploit });
	}
}

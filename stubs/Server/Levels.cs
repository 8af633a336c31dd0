// Stand-in for the game's PHP server: the pass rewards of the tollgates (11_4). Each stage of the state's "stages"
// lists its points and the goods of each difficulty's reward; a difficulty whose points the role has all passed
// keeps its reward waiting until the role receives it. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterLevels()
	{
		codes["11_4"] = TollgateReward;
	}

	// The stage a point stands on.
	static string StageOf(string point) => Cfg("stages").First(s => ((JsonArray)s.Value["points"]).Any(p => Str(p) == point)).Key;

	// The difficulties of a stage whose points are all passed and whose reward the role has not received.
	static JsonArray Awards(JsonObject me, string stage)
	{
		int count = ((JsonArray)Cfg("stages")[stage]["points"]).Count;
		JsonArray taken = (JsonArray)me["rewardsTaken"][stage] ?? new JsonArray();
		return new JsonArray(((JsonObject)me["tollgates"][stage]).Where(d => ((JsonArray)d.Value).Count >= count && taken.All(t => Str(t) != d.Key)).Select(d => (JsonNode)d.Key).ToArray());
	}

	static JsonObject TollgateReward(JsonObject data)
	{
		JsonObject me = Me();
		string stage = Str(data["id"]), diff = Str(data["difficulty"]);
		if (me["tollgates"][stage] == null || Awards(me, stage).All(a => Str(a) != diff)) return Fail(-1);
		((JsonArray)(me["rewardsTaken"][stage] ??= new JsonArray())).Add(diff);
		JsonObject good = new JsonObject { ["id"] = Str(Cfg("stages")[stage]["rewards"][diff]), ["num"] = 1 };
		AddItem(me, Str(good["id"]), 1);
		return Ok(new JsonObject { ["rewardsResult"] = new JsonObject { ["goods"] = new JsonArray(Good(good, "count")) }, ["awards"] = Awards(me, stage), ["difficulties"] = Difficulties((JsonObject)me["tollgates"][stage]) });
	}
}

// Stand-in for the game's PHP server: the camps (14_*). A role without a camp chooses one once (14_1: 1 Heroic,
// 2 Justice, 0 the camp with fewer players) and gets the state's reward for it. The camp war (14_6): its time left on
// the game's clock from the first look, the state's goals, power and reward words, the players of each camp (the
// state's players and the roles in a camp) in the low and high level fields, the ranking of winning streaks, and the
// fights (all, and the role's own). Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterWarCamp()
	{
		codes["14_1"] = ChooseCamp;
		codes["14_6"] = data => Ok(CampWar(Me()));
	}

	static JsonObject[] CampPlayers() => ((JsonArray)Cfg("warCamp")["players"]).Select(p => (JsonObject)p)
		.Concat(Obj("roles").Select(r => (JsonObject)r.Value).Where(r => ((int?)r["campId"] ?? 0) != 0)).ToArray();

	// Refused once the role has a camp (-3).
	static JsonObject ChooseCamp(JsonObject data)
	{
		JsonObject me = Me();
		if ((int)me["campId"] != 0) return Fail(-3);
		int camp = (int)data["camp"];
		if (camp == 0) camp = CampPlayers().Count(p => (int)p["campId"] == 1) <= CampPlayers().Count(p => (int)p["campId"] == 2) ? 1 : 2;
		me["campId"] = camp;
		JsonObject reward = (JsonObject)Cfg("warCamp")["reward"].DeepClone();
		foreach (string money in new[] { "copper", "gold" }) me[money] = (int)me[money] + (int)reward[money];
		return Ok(new JsonObject { ["camp"] = camp, ["rewardResult"] = reward });
	}

	static JsonObject CampWar(JsonObject me)
	{
		JsonObject cfg = Cfg("warCamp"), war = Obj("campWar");
		war["endsAt"] ??= Now() + (int)cfg["time"];
		JsonObject content = new JsonObject { ["time"] = System.Math.Max(0, (long)war["endsAt"] - Now()), ["State"] = cfg["state"].DeepClone(), ["Reward"] = Str(cfg["words"]) };
		foreach (var camp in new[] { (1, "Heroic"), (2, "Justice") })
		{
			JsonObject[] mine = CampPlayers().Where(p => (int)p["campId"] == camp.Item1).ToArray();
			JsonArray Field(bool high) => new JsonArray(mine.Where(p => (int)p["level"] >= (int)cfg["highLevel"] == high).Select(p => (JsonNode)new JsonObject { ["Name"] = Str(p["nickname"]), ["Level"] = (int)p["level"] }).ToArray());
			content[camp.Item2 + "LowLv"] = Field(false);
			content[camp.Item2 + "HighLv"] = Field(true);
			content[camp.Item2 + "Rank"] = new JsonArray(mine.Where(p => ((int?)p["wins"] ?? 0) > 0).OrderByDescending(p => (int)p["wins"]).Select(p => (JsonNode)new JsonObject { ["Name"] = Str(p["nickname"]), ["ContinuWin"] = (int)p["wins"] }).ToArray());
		}
		string[] fights = ((JsonArray)cfg["fights"]).Select(Str).ToArray();
		content["All"] = new JsonArray(fights.Select(f => (JsonNode)f).ToArray());
		content["Person"] = new JsonArray(fights.Where(f => f.Contains(Str(me["nickname"]))).Select(f => (JsonNode)f).ToArray());
		return content;
	}
}

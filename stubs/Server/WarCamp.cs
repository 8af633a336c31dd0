// Stand-in for the game's PHP server: the camps (14_*). A role without a camp chooses one once (14_1: 1 Heroic,
// 2 Justice, 0 the camp with fewer players) and gets the state's reward for it. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterWarCamp()
	{
		codes["14_1"] = ChooseCamp;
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
}

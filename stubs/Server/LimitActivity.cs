// Stand-in for the game's PHP server: the limit activities (20_*). Each activity of the state's "limitActivity" lists
// its rewards; a reward is reached by the role's level (eventType 1) or its recharged gold (eventType 33), and once
// reached it can be received once, which gives its gold and copper. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterLimitActivity()
	{
		codes["20_1"] = data => Reply(LimitActivities(Me()));
		codes["20_2"] = ReceiveLimitReward;
	}

	// The activities with the rewards the role has not received yet, each IN_PROGRESS until reached.
	static JsonArray LimitActivities(JsonObject me)
	{
		JsonArray list = new JsonArray();
		foreach (JsonNode a in (JsonArray)Cfg("limitActivity")["activities"])
		{
			JsonObject activity = (JsonObject)a.DeepClone();
			JsonArray rewards = new JsonArray();
			foreach (JsonNode r in (JsonArray)a["activity"])
			{
				if (((JsonArray)me["limitTaken"]).Any(t => Str(t) == Str(r["configId"]))) continue;
				JsonObject reward = (JsonObject)r.DeepClone();
				reward["state"] = LimitReached(me, r) ? "COMPLETE" : "IN_PROGRESS";
				rewards.Add(reward);
			}
			activity["activity"] = rewards;
			list.Add(activity);
		}
		return list;
	}

	static bool LimitReached(JsonObject me, JsonNode r) => (int)me[(int)r["eventType"] == 1 ? "level" : "charge"] >= (int)r["need"];

	static JsonObject ReceiveLimitReward(JsonObject data)
	{
		JsonObject me = Me();
		JsonNode r = ((JsonArray)Cfg("limitActivity")["activities"]).SelectMany(a => (JsonArray)a["activity"]).FirstOrDefault(x => Str(x["configId"]) == Str(data["configId"]));
		if (r == null || ((JsonArray)me["limitTaken"]).Any(t => Str(t) == Str(r["configId"]))) return Fail(-2);
		if (!LimitReached(me, r)) return Fail(-1);
		((JsonArray)me["limitTaken"]).Add(Str(r["configId"]));
		Reward(me, r);
		return Ok(new JsonObject { ["configId"] = Str(r["configId"]), ["purse"] = Pick(me, "gold", "copper", "geste") });
	}
}

// Stand-in for the game's PHP server: the sweep of a passed gate (11_3, 11_5, 11_6). A sweep of count rounds pays
// each round the state's "sweep" copper and exp and one of the gate's drops, then the role cools down coolTime a
// round; gold clears the cool-down, clearGold a minute left. Not the real game rules.
using System;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterSweep()
	{
		codes["11_5"] = data => Ok(new JsonObject { ["time"] = SweepCool(Me()) });
		codes["11_3"] = SweepGate;
		codes["11_6"] = ClearSweepCool;
	}

	static long SweepCool(JsonObject me) => Math.Max(0, ((long?)me["sweepCoolEnd"] ?? 0) - Now());

	// Refused while the role cools down (-1).
	static JsonObject SweepGate(JsonObject data)
	{
		JsonObject me = Me(), cfg = Cfg("sweep");
		JsonArray drops = cfg["drops"][Str(data["nodeId"])] as JsonArray ?? new JsonArray(), goods = new JsonArray();
		int count = (int)data["count"];
		if (SweepCool(me) > 0) return Fail(-1);
		for (int i = 0; i < count && drops.Count > 0; i++)
		{
			string id = Str(drops[dice.Next(drops.Count)]);
			AddItem(me, id, 1);
			goods.Add(Good(new JsonObject { ["id"] = id, ["num"] = 1 }, "count"));
		}
		JsonObject rewards = new JsonObject { ["copper"] = count * (int)cfg["copper"], ["exp"] = count * (int)cfg["exp"], ["goods"] = goods };
		me["copper"] = (int)me["copper"] + (int)rewards["copper"];
		me["exp"] = (int)me["exp"] + (int)rewards["exp"];
		me["sweepCoolEnd"] = Now() + count * (long)cfg["coolTime"];
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["time"] = SweepCool(me), ["rewardsResult"] = rewards });
	}

	// Refused without the gold (-1).
	static JsonObject ClearSweepCool(JsonObject data)
	{
		JsonObject me = Me();
		int gold = (int)Math.Ceiling(SweepCool(me) / 60000.0) * (int)Cfg("sweep")["clearGold"];
		if (!Pay(me, gold)) return Fail(-1);
		me["sweepCoolEnd"] = 0L;
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste") });
	}
}

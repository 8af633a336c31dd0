// Stand-in for the game's PHP server: the world boss (38_*). The state's "boss" lasts its time from the first look at
// it; a role's challenge is a fight against the boss's blood left (its hurt comes off it and pays as much copper, the
// last blow also gold), then the role cools down, which gold clears. The ranking is the role's hurt among the state's
// rivals. Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterBoss()
	{
		codes["38_1"] = data => Ok(BossInfo(Me()));
		codes["38_2"] = AttackBoss;
		codes["38_3"] = ClearBossCool;
	}

	// The boss's blood left and when it ends, for every role.
	static JsonObject BossFight()
	{
		JsonObject fight = Obj("bossFight");
		fight["hp"] ??= (int)Cfg("boss")["hp"];
		fight["endsAt"] ??= Now() + (int)Cfg("boss")["time"];
		return fight;
	}

	static JsonObject BossInfo(JsonObject me)
	{
		JsonObject boss = Cfg("boss"), fight = BossFight();
		JsonObject[] hurts = ((JsonArray)boss["rivals"]).Select(r => (JsonObject)r.DeepClone()).Append(new JsonObject { ["nickname"] = Str(me["nickname"]), ["hurt"] = (int?)me["bossHurt"] ?? 0 })
			.OrderByDescending(r => (int)r["hurt"]).ToArray();
		for (int i = 0; i < hurts.Length; i++) hurts[i]["rank"] = i + 1;
		return new JsonObject { ["name"] = Str(boss["name"]), ["sampleId"] = Str(boss["sampleId"]), ["maxHp"] = (int)boss["hp"], ["hp"] = (int)fight["hp"],
			["hurt"] = (int?)me["bossHurt"] ?? 0, ["coolTime"] = Math.Max(0, ((long?)me["bossCoolEnd"] ?? 0) - Now()), ["overTime"] = Math.Max(0, (long)fight["endsAt"] - Now()),
			["clearGold"] = (int)boss["clearGold"], ["ranks"] = new JsonArray(hurts) };
	}

	// Refused while the role cools down (-1), or once the boss has fallen or its time is over (-2).
	static JsonObject AttackBoss(JsonObject data)
	{
		JsonObject me = Me(), boss = Cfg("boss"), fight = BossFight();
		if ((int)fight["hp"] <= 0 || (long)fight["endsAt"] <= Now()) return Fail(-2);
		if (((long?)me["bossCoolEnd"] ?? 0) > Now()) return Fail(-1);
		bool won;
		JsonObject report = Battle(me, Str(boss["name"]), Str(boss["model"]), (int)fight["hp"], (int)boss["attack"], out won);
		int hurt = report["content"]["round"][0]["content"]["action"].AsArray().Select(a => a["ACTION_EXECUTE"]).Where(a => Str(a["owner"]) == "role").Sum(a => -(int)a["content"][0]["value"]["hp"]);
		fight["hp"] = (int)fight["hp"] - hurt;
		me["bossHurt"] = ((int?)me["bossHurt"] ?? 0) + hurt;
		me["bossCoolEnd"] = Now() + (int)boss["coolTime"];
		TaskProgress(me, 20);
		JsonObject reward = new JsonObject { ["copper"] = hurt, ["gold"] = won ? (int)boss["killGold"] : 0 };
		me["copper"] = (int)me["copper"] + hurt;
		me["gold"] = (int)me["gold"] + (int)reward["gold"];
		JsonObject info = BossInfo(me);
		info["battleReport"] = report.ToJsonString();
		info["reward"] = reward;
		return Ok(info);
	}

	// Refused without the gold (-1).
	static JsonObject ClearBossCool(JsonObject data)
	{
		JsonObject me = Me();
		int gold = (int)Cfg("boss")["clearGold"];
		if (!Pay(me, gold)) return Fail(-1);
		me["bossCoolEnd"] = 0L;
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste") });
	}
}

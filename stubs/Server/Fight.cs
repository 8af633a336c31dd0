// Stand-in for the game's PHP server: the fights on the main task map — who passed a point first (11_7), the fight
// with its battle report (11_2), and the point's gift pushed on its first win (11_-2). Not the real game rules: the
// role fights alone against the point's enemy (state.json "points"), each hitting in turn until one falls.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterFight()
	{
		codes["11_7"] = data => Obj("firstPass")[Str(data["id"])] is JsonNode name ? Ok(new JsonObject { ["playName"] = name.DeepClone() }) : Fail(-1);
		codes["11_2"] = DuplicateFight;
	}

	static JsonObject DuplicateFight(JsonObject data)
	{
		JsonObject me = Me();
		string node = Str(data["node"]), diff = Str(data["difficulty"]);
		JsonObject point = (JsonObject)Obj("points")[node];
		if (point == null) return Fail(-1);
		bool won;
		JsonObject report = Battle(me, Str(point["enemy"]), Str(point["model"]), (int)point["hp"], (int)point["attack"], out won);
		JsonObject gate = (JsonObject)((JsonObject)me["tollgates"])[StageOf(node)];
		JsonObject rewards = new JsonObject();
		if (won)
		{
			rewards = Reward(me, point["reward"]);
			TaskProgress(me, 1);
			TaskProgress(me, 13);
			JsonArray passed = (JsonArray)(gate[diff] ??= new JsonArray());
			if (passed.All(p => Str(p) != node))
			{
				passed.Add(node);
				Obj("firstPass")[node] ??= Str(me["nickname"]);
				if (point["gift"] != null) PointGift(me, Str(point["gift"]));
			}
		}
		JsonObject progress = new JsonObject { ["battleReport"] = report.ToJsonString(), ["deductHp"] = (int)me["hpPack"], ["awards"] = Awards(me, StageOf(node)), ["difficulties"] = Difficulties(gate) };
		return Ok(new JsonObject { ["progressVO"] = progress, ["rewardsResult"] = rewards });
	}

	// The role fights alone against one enemy, each hitting in turn until one falls; the hp the role lost comes off
	// its hp pack. Returns the battle report HxFighter reads.
	static JsonObject Battle(JsonObject me, string enemyName, string model, int enemyHp, int enemyAttack, out bool won)
	{
		int level = (int)me["level"];
		string[] ids = { "role", "enemy" };
		int[] hp = { 100 * level, enemyHp }, attack = { 30 * level, enemyAttack };
		JsonObject role = Fighter(ids[0], Str(me["nickname"]), (int)me["sex"] == 1 ? "nanzhujue" : "nvzhujue", hp[0]);
		JsonObject enemy = Fighter(ids[1], enemyName, model, hp[1]);
		JsonArray actions = new JsonArray();
		for (int turn = 0; hp[0] > 0 && hp[1] > 0 && turn < 20; turn++)
		{
			int a = turn % 2, d = 1 - a, hit = Math.Min(attack[a], hp[d]);
			hp[d] -= hit;
			JsonObject hitOn = new JsonObject { ["target"] = ids[d], ["value"] = new JsonObject { ["hp"] = -hit } };
			actions.Add(new JsonObject { ["ACTION_EXECUTE"] = new JsonObject { ["owner"] = ids[a], ["skill"] = "N", ["content"] = new JsonArray(hitOn) } });
		}
		won = hp[1] <= 0;
		int lost = (int)role["hp"] - hp[0];
		me["hpPack"] = Math.Max(0, (int)me["hpPack"] - lost);
		return new JsonObject { ["content"] = new JsonObject {
			["result"] = won ? "attacker" : "defender", ["type"] = "NORMAL", ["attacker_losehp"] = -lost,
			["attacker"] = new JsonObject { [ids[0]] = role }, ["defender"] = new JsonObject { [ids[1]] = enemy },
			["attackerAdditions"] = new JsonObject { ["yell"] = "" }, ["defenderAdditions"] = new JsonObject { ["yell"] = "" },
			["round"] = new JsonArray(new JsonObject { ["content"] = new JsonObject { ["ROUND_SEQUENCE"] = new JsonArray(ids[0], ids[1]), ["action"] = actions } }) } };
	}

	static JsonObject Fighter(string id, string name, string model, int hp)
	{
		return new JsonObject { ["id"] = id, ["name"] = name, ["model"] = model, ["quality"] = 1, ["hp"] = hp, ["maxs"] = new JsonObject { ["hp"] = hp }, ["mp"] = 0, ["skills"] = new JsonArray(), ["index"] = "1_1", ["flank"] = "0" };
	}

	// The point's gift goes into the role's bag and is pushed to the client.
	static void PointGift(JsonObject me, string sampleId)
	{
		JsonArray items = (JsonArray)me["items"];
		items.Add(new JsonObject { ["id"] = "goods:" + (items.Count + 1), ["sampleId"] = sampleId, ["amount"] = 1 });
		Push(userId, "11_-2", new JsonObject { ["code"] = 0, ["content"] = new JsonArray(new JsonObject { ["content"] = new JsonObject { ["sampleId"] = sampleId } }) });
	}
}

// Stand-in for the game's PHP server: the requests of the game itself (the Haxe side's message codes).
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterGame()
	{
		codes["3_1"] = RoleInfo;
		codes["3_3"] = data => { Me()["inGame"] = true; return Ok(null); };
		codes["4_3"] = data => Ok(new JsonObject { ["purse"] = Pick(Me(), "gold", "copper", "geste") });
		codes["4_201"] = data => Ok(Pick(Me(), "pveToken", "pvpToken", "vipLevel", "hpPack"));
		codes["15_1"] = data => Ok(Pick(Me(), "vipLevel", "charge"));
		codes["5_1"] = data => Ok(new JsonObject { ["items"] = Me()["items"].DeepClone() });
		codes["5_304"] = data => Ok(new JsonObject { ["time"] = 0 });
		codes["48_3"] = data => Ok(new JsonObject { ["colls"] = new JsonArray() });
		codes["11_1"] = Tollgates;
		// Lists the role has none of yet.
		foreach (string code in new[] { "1_2", "48_4" })
			codes[code] = data => Reply(new JsonArray());
		// Windows whose state starts empty: the handler keeps the content for when the window opens.
		foreach (string code in new[] { "56_2", "44_2", "49_1", "38_4", "6_607", "48_5", "21_2108", "10_8" })
			codes[code] = data => Ok(new JsonObject());
	}

	// The role of the requesting user; fields it lacks (also within modules) are filled from the new-role template.
	static JsonObject Me()
	{
		JsonObject role = Obj("roles").Select(r => (JsonObject)r.Value).First(r => (int)r["user_id"] == userId);
		foreach (KeyValuePair<string, JsonNode> f in (JsonObject)state["newRole"])
			if (!role.ContainsKey(f.Key)) role[f.Key] = f.Value.DeepClone();
		foreach (KeyValuePair<string, JsonNode> m in (JsonObject)state["newRole"]["modules"])
			if (!((JsonObject)role["modules"]).ContainsKey(m.Key)) role["modules"][m.Key] = m.Value.DeepClone();
		return role;
	}

	static JsonObject Reply(JsonNode content)
	{
		return new JsonObject { ["code"] = 0, ["content"] = content };
	}

	static JsonObject Pick(JsonObject from, params string[] keys)
	{
		JsonObject o = new JsonObject();
		foreach (string k in keys) o[k] = from[k]?.DeepClone();
		return o;
	}

	// Takes the gold from the role where it has that much.
	static bool Pay(JsonObject me, int gold)
	{
		if ((int)me["gold"] < gold) return false;
		me["gold"] = (int)me["gold"] - gold;
		return true;
	}

	// Pays a reward's copper, gold, exp and goods to the role; returns what it paid, as the client's rewards result.
	static JsonObject Reward(JsonObject me, JsonNode reward)
	{
		JsonObject r = new JsonObject();
		foreach (string k in new[] { "copper", "gold", "exp" })
			if (reward[k] != null) { me[k] = (int)me[k] + (int)reward[k]; r[k] = (int)reward[k]; }
		if (reward["goods"] is JsonArray goods)
			r["goods"] = new JsonArray(goods.Select(x => { AddItem(me, Str(x["id"]), (int)x["num"]); return (JsonNode)Good(x, "count"); }).ToArray());
		return r;
	}

	static JsonObject RoleInfo(JsonObject data)
	{
		JsonObject me = Me();
		JsonObject info = Pick(me, "modules", "storyId", "level", "exp", "campId", "sex", "yellStr", "gangId", "location", "difficultyLevel");
		info["id"] = (int)me["user_id"];
		info["name"] = Str(me["nickname"]);
		info["remainHp"] = (int)me["hpPack"];
		return Ok(info);
	}

	// The stages the role has reached, with the points passed on each difficulty.
	static JsonObject Tollgates(JsonObject data)
	{
		JsonArray gates = new JsonArray();
		JsonObject me = Me();
		foreach (KeyValuePair<string, JsonNode> g in (JsonObject)me["tollgates"])
			gates.Add(new JsonObject { ["id"] = g.Key, ["awards"] = Awards(me, g.Key), ["difficulties"] = Difficulties((JsonObject)g.Value) });
		return Ok(new JsonObject { ["tollgates"] = gates });
	}

	// A stage's points passed, by difficulty.
	static JsonArray Difficulties(JsonObject gate)
	{
		JsonArray diffs = new JsonArray();
		foreach (KeyValuePair<string, JsonNode> d in gate)
			diffs.Add(new JsonObject { ["difficulty"] = d.Key, ["points"] = d.Value.DeepClone() });
		return diffs;
	}
}

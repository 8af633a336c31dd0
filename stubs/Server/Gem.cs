// Stand-in for the game's PHP server: the gems (44_*). The role keeps its gems in a gem bag ("gems") and in the holes
// of its equipment ("gemEquips"); a gem goes into the next free hole of an equipment and back into the bag while the
// bag has room, sells for its sample's price in copper, and a wash (for copper or gold) throws six numbers, the first
// ones counted as many times as the talisman ("it:fu2".."it:fu6") used, whose sum within the sample's range becomes the
// gem's value. Samples, bag size and wash costs are the state's "gem". Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterGem()
	{
		codes["44_1"] = data => Ok(GemState(Me()));
		codes["44_2"] = data => Ok(GemState(Me()));
		codes["44_4"] = WearGem;
		codes["44_5"] = PickGem;
		codes["44_6"] = SellGem;
		codes["44_3"] = SuccinctGem;
	}

	static JsonArray MyGems(JsonObject me) => (JsonArray)me["gems"];

	static JsonObject GemSample(JsonNode gem) => (JsonObject)Cfg("gem")["samples"][Str(gem["sampleId"])];

	static JsonObject GemState(JsonObject me)
	{
		JsonObject cfg = Cfg("gem");
		return new JsonObject { ["gems"] = me["gems"].DeepClone(), ["equips"] = me["gemEquips"].DeepClone(), ["capacity"] = (int)cfg["capacity"],
			["succinctCopper"] = (int)cfg["succinctCopper"], ["succinctGold"] = (int)cfg["succinctGold"] };
	}

	static JsonObject MyGemEquip(JsonObject me, JsonObject data) => (JsonObject)((JsonArray)me["gemEquips"]).FirstOrDefault(e => (int)e["id"] == (int)data["equipId"]);

	// A bag gem into the equipment's first free hole.
	static JsonObject WearGem(JsonObject data)
	{
		JsonObject me = Me(), equip = MyGemEquip(me, data);
		JsonNode gem = MyGems(me).FirstOrDefault(g => (int)g["id"] == (int)data["gemId"]);
		if (equip == null || gem == null) return Fail(-2);
		JsonArray holes = (JsonArray)equip["gems"];
		int loc = Enumerable.Range(0, (int)equip["holes"]).FirstOrDefault(l => holes.All(g => (int)g["loc"] != l), -1);
		if (loc < 0) return Fail(-1);
		MyGems(me).Remove(gem);
		gem["loc"] = loc;
		holes.Add(gem);
		return Ok(GemState(me));
	}

	// A gem out of its hole back into the bag.
	static JsonObject PickGem(JsonObject data)
	{
		JsonObject me = Me(), equip = MyGemEquip(me, data);
		JsonNode gem = equip == null ? null : ((JsonArray)equip["gems"]).FirstOrDefault(g => (int)g["id"] == (int)data["gemId"]);
		if (gem == null) return Fail(-2);
		if (MyGems(me).Count >= (int)Cfg("gem")["capacity"]) return Fail(-1);
		((JsonArray)equip["gems"]).Remove(gem);
		((JsonObject)gem).Remove("loc");
		MyGems(me).Add(gem);
		return Ok(GemState(me));
	}

	static JsonObject SellGem(JsonObject data)
	{
		JsonObject me = Me();
		JsonNode[] sold = MyGems(me).Where(g => ((JsonArray)data["gems"]).Any(id => (int)id == (int)g["id"])).ToArray();
		if (sold.Length == 0) return Fail(-1);
		int copper = sold.Sum(g => (int)GemSample(g)["price"]);
		foreach (JsonNode g in sold) MyGems(me).Remove(g);
		me["copper"] = (int)me["copper"] + copper;
		JsonObject reply = GemState(me);
		reply["reward"] = new JsonObject { ["copper"] = copper };
		return Ok(reply);
	}

	static JsonObject SuccinctGem(JsonObject data)
	{
		JsonObject me = Me(), cfg = Cfg("gem");
		JsonNode gem = MyGems(me).FirstOrDefault(g => (int)g["id"] == (int)data["gemId"]);
		if (gem == null) return Fail(-4);
		bool gold = (bool)data["useGold"];
		int fu = (int)data["fu"], cost = (int)cfg[gold ? "succinctGold" : "succinctCopper"];
		string money = gold ? "gold" : "copper", talisman = "it:fu" + fu;
		if ((int)me[money] < cost) return Fail(gold ? -2 : -1);
		if (fu > 1 && Amount(me, talisman) <= 0) return Fail(-3);
		me[money] = (int)me[money] - cost;
		if (fu > 1) AddItem(me, talisman, -1);
		int[] values = Enumerable.Range(0, 6).Select(i => dice.Next(gold ? 5 : 1, 10)).ToArray();
		JsonObject sample = GemSample(gem);
		gem["value"] = Math.Clamp(values.Select((v, i) => i < fu ? v * fu : v).Sum(), (int)sample["min"], (int)sample["max"]);
		JsonObject reply = GemState(me);
		reply["gemId"] = (int)gem["id"];
		reply["values"] = new JsonArray(values.Select(v => (JsonNode)v).ToArray());
		reply["purse"] = Pick(me, "gold", "copper", "geste");
		reply["items"] = Pile(me, talisman);
		return Ok(reply);
	}
}

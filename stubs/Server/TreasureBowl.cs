// Stand-in for the game's PHP server: the treasure bowl (67_*). Each treasure of the state's "treasureBowl" opens
// with its key from the bag, a few times a day, and gives its good into the bag. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterTreasureBowl()
	{
		codes["67_1"] = data => Ok(new JsonObject { ["intro"] = Str(Cfg("treasureBowl")["intro"]), ["treasureInfos"] = new JsonArray(((JsonArray)Cfg("treasureBowl")["treasures"]).Select(t => (JsonNode)Treasure((JsonObject)t)).ToArray()) });
		codes["67_2"] = OpenTreasure;
	}

	static int Amount(JsonObject me, string sampleId) => ((JsonArray)me["items"]).Where(i => Str(i["sampleId"]) == sampleId).Sum(i => (int)i["amount"]);

	// A treasure as the bowl shows it: open while the role has its key and opens left today.
	static JsonObject Treasure(JsonObject t)
	{
		JsonObject me = Me();
		string key = Str(t["keyId"]);
		int left = (int)(Obj("treasuresOpened")[me["user_id"] + key] is JsonNode n ? (int)t["times"] - (int)n : (int)t["times"]);
		return new JsonObject { ["id"] = key, ["keyId"] = key, ["state"] = left > 0 && Amount(me, key) > 0 ? "OPEN" : "CLOSE", ["remainTimes"] = left,
			["tips"] = Str(t["tips"]), ["ResItemsInfo"] = new JsonObject { ["id"] = Str(t["reward"]), ["itemInfo"] = Good(new JsonObject { ["id"] = Str(t["reward"]), ["num"] = 1 }, "num") } };
	}

	static JsonObject OpenTreasure(JsonObject data)
	{
		JsonObject me = Me();
		string key = Str(data["keyId"]);
		JsonObject t = (JsonObject)((JsonArray)Cfg("treasureBowl")["treasures"]).FirstOrDefault(x => Str(x["keyId"]) == key);
		if (t == null) return Fail(-2);
		JsonObject before = Treasure(t);
		if ((int)before["remainTimes"] <= 0) return Fail(-4);
		if (Amount(me, key) <= 0) return Fail(-1);
		JsonNode pile = ((JsonArray)me["items"]).First(i => Str(i["sampleId"]) == key);
		pile["amount"] = (int)pile["amount"] - 1;
		Obj("treasuresOpened")[me["user_id"] + key] = (int)t["times"] - (int)before["remainTimes"] + 1;
		AddItem(me, Str(t["reward"]), 1);
		JsonArray vos = Pile(me, key, Str(t["reward"]));
		return Ok(new JsonObject { ["vos"] = vos, ["purse"] = Pick(me, "gold", "copper", "geste"), ["treasureInfo"] = Treasure(t) });
	}
}

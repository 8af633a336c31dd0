// Stand-in for the game's PHP server: the activity turntable (89_*). The wheel's goods are the state's
// "turntable" items; a spin of m turns costs m times its gold, draws m goods of the wheel into the bag and earns
// gold points. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterTurnTable()
	{
		codes["89_1"] = data => Ok(new JsonObject { ["huodong"] = new JsonArray(TurnTableInfo()), ["goldPoint"] = (int)(Me()["goldPoint"] ?? 0) });
		codes["89_2"] = SpinTurnTable;
	}

	static JsonObject TurnTableInfo()
	{
		JsonObject info = (JsonObject)Cfg("turntable").DeepClone();
		JsonArray items = (JsonArray)info["items"];
		foreach (JsonObject item in items) item["iteminfo"] = Good(item, "num");
		return info;
	}

	static JsonObject SpinTurnTable(JsonObject data)
	{
		JsonObject me = Me(), wheel = Cfg("turntable");
		int turns = (int)data["multip"], cost = turns * (int)wheel["gold"];
		if (turns <= 0) return Fail(-3);
		if ((int)me["gold"] < cost) return Fail(-1);
		me["gold"] = (int)me["gold"] - cost;
		me["goldPoint"] = (int)(me["goldPoint"] ?? 0) + cost;
		JsonArray items = (JsonArray)wheel["items"], prizes = new JsonArray();
		for (int i = 0; i < turns; i++)
		{
			JsonNode drawn = items[dice.Next(items.Count)];
			AddItem(me, Str(drawn["id"]), (int)drawn["num"]);
			prizes.Add(Good(drawn, "nums"));
		}
		JsonArray bag = new JsonArray(((JsonArray)me["items"]).Where(i => prizes.Any(p => Str(p["id"]) == Str(i["sampleId"]))).Select(i => i.DeepClone()).ToArray());
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["rouletteHuodong"] = new JsonObject { ["items"] = prizes }, ["item"] = bag, ["goldPoint"] = (int)me["goldPoint"] });
	}
}

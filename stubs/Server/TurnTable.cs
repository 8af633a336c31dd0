// Stand-in for the game's PHP server: the activity turntable (89_*) and the VIP diamonds table (93_*). The wheel's
// goods are the state's "turntable" items; a spin of m turns costs m times its gold, draws m goods of the wheel into
// the bag and earns gold points. The diamonds table opens at a VIP level and gives free turns a day, each drawing one
// of its eight goods into the bag and logged for all. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterTurnTable()
	{
		codes["89_1"] = data => Ok(new JsonObject { ["huodong"] = new JsonArray(TurnTableInfo()), ["goldPoint"] = (int)(Me()["goldPoint"] ?? 0) });
		codes["89_2"] = SpinTurnTable;
		codes["93_1"] = data => (bool)Me()["modules"]["gemwheel"] ? Ok(DiamondsInfo()) : Fail(-1);
		codes["93_2"] = TurnDiamondsTable;
	}

	// The role's turns left today and what it has gained.
	static JsonObject MyDiamonds()
	{
		JsonObject me = Me();
		return (JsonObject)(me["diamonds"] ??= new JsonObject { ["total"] = (int)Cfg("diamondsTable")["turns"], ["gotnum"] = 0 });
	}

	static JsonObject DiamondsInfo()
	{
		JsonObject table = Cfg("diamondsTable"), mine = MyDiamonds();
		JsonArray items = new JsonArray(((JsonArray)table["items"]).Select(i => (JsonNode)Good(i, "itemNums")).ToArray());
		return new JsonObject { ["firstlogin"] = false, ["level"] = (int)table["level"], ["total"] = (int)Me()["vipLevel"] < (int)table["level"] ? 0 : (int)mine["total"], ["gotnum"] = (int)mine["gotnum"], ["maxnum"] = (int)table["maxnum"],
			["pergold"] = 0, ["starttime"] = Str(table["starttime"]), ["endtime"] = Str(table["endtime"]), ["item"] = items, ["log"] = Obj("diamondsLog")["all"]?.DeepClone() ?? new JsonArray() };
	}

	static JsonObject TurnDiamondsTable(JsonObject data)
	{
		JsonObject me = Me(), table = Cfg("diamondsTable"), mine = MyDiamonds();
		if ((int)me["vipLevel"] < (int)table["level"]) return Fail(-4);
		if ((int)mine["total"] <= 0) return Fail(-3);
		JsonArray items = (JsonArray)table["items"], all = (JsonArray)(Obj("diamondsLog")["all"] ??= new JsonArray());
		JsonNode drawn = items[dice.Next(items.Count)];
		JsonObject good = Good(drawn, "count");
		mine["total"] = (int)mine["total"] - 1;
		mine["gotnum"] = (int)mine["gotnum"] + 1;
		AddItem(me, Str(drawn["id"]), (int)drawn["num"]);
		all.Insert(0, new JsonObject { ["playerName"] = Str(me["nickname"]), ["campId"] = (int)me["campId"], ["itemInfo"] = good.DeepClone(), ["itemNums"] = (int)drawn["num"] });
		JsonObject info = DiamondsInfo();
		info["itemId"] = Str(drawn["id"]);
		info["itemNums"] = (int)drawn["num"];
		info["rewardsResult"] = new JsonObject { ["goods"] = new JsonArray(good) };
		return Ok(info);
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
		if (!Pay(me, cost)) return Fail(-1);
		me["goldPoint"] = (int)(me["goldPoint"] ?? 0) + cost;
		JsonArray items = (JsonArray)wheel["items"], prizes = new JsonArray();
		for (int i = 0; i < turns; i++)
		{
			JsonNode drawn = items[dice.Next(items.Count)];
			AddItem(me, Str(drawn["id"]), (int)drawn["num"]);
			prizes.Add(Good(drawn, "nums"));
		}
		JsonArray bag = Pile(me, prizes.Select(p => Str(p["id"])).ToArray());
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["rouletteHuodong"] = new JsonObject { ["items"] = prizes }, ["item"] = bag, ["goldPoint"] = (int)me["goldPoint"] });
	}
}

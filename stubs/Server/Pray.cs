// Stand-in for the game's PHP server: the pray wheel (94_*). Twelve goods from the state's pool stand on the wheel;
// refreshing draws them again (free refreshes first, more bought with gold); a prayer costs gold a time and draws
// that many goods from the wheel into the role's bag, logged for all and for the role. Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static readonly Random dice = new Random();

	static void RegisterPray()
	{
		codes["94_1"] = data => Ok(PrayInfo(true));
		codes["94_2"] = RefreshPray;
		codes["94_3"] = BuyPrayRefresh;
		codes["94_5"] = StartPray;
	}

	static JsonObject Cfg(string name) => (JsonObject)state[name];

	// The role's wheel, drawn the first time it is asked for.
	static JsonObject MyPray()
	{
		JsonObject me = Me();
		if (me["pray"] == null) me["pray"] = new JsonObject { ["items"] = DrawWheel(), ["praynum"] = (int)Cfg("pray")["freeRefresh"], ["userlog"] = new JsonArray() };
		return (JsonObject)me["pray"];
	}

	static JsonArray DrawWheel()
	{
		JsonArray pool = (JsonArray)Cfg("pray")["pool"], wheel = new JsonArray();
		for (int i = 0; i < 12; i++) wheel.Add(pool[dice.Next(pool.Count)].DeepClone());
		return wheel;
	}

	// A good as the client shows it: its sample (name, quality, picture, text) and how many.
	static JsonObject Good(JsonNode entry, string countName)
	{
		JsonObject good = (JsonObject)Obj("samples")[Str(entry["id"])].DeepClone();
		good["id"] = Str(entry["id"]);
		good[countName] = (int)entry["num"];
		return good;
	}

	static JsonObject PrayInfo(bool all)
	{
		JsonObject pray = MyPray(), cfg = Cfg("pray");
		JsonObject info = new JsonObject { ["pay"] = (int)cfg["pay"], ["buynum"] = (int)cfg["buynum"], ["praynum"] = (int)pray["praynum"] };
		JsonArray items = new JsonArray(((JsonArray)pray["items"]).Select(i => (JsonNode)Good(i, "itemNums")).ToArray());
		if (!all) { info["prayitem"] = items; return info; }
		info["item"] = items;
		info["paygold"] = (int)cfg["paygold"];
		info["log"] = Obj("prayLog")["all"]?.DeepClone() ?? new JsonArray();
		info["userlog"] = pray["userlog"].DeepClone();
		return info;
	}

	static JsonObject RefreshPray(JsonObject data)
	{
		JsonObject pray = MyPray();
		if ((int)pray["praynum"] <= 0) return Fail(-2);
		pray["praynum"] = (int)pray["praynum"] - 1;
		pray["items"] = DrawWheel();
		return Ok(PrayInfo(false));
	}

	static JsonObject BuyPrayRefresh(JsonObject data)
	{
		JsonObject me = Me(), pray = MyPray(), cfg = Cfg("pray");
		if (!Pay(me, (int)cfg["pay"])) return Fail(-1);
		pray["praynum"] = (int)pray["praynum"] + (int)cfg["buynum"];
		JsonObject info = PrayInfo(false);
		info.Remove("prayitem");
		info["purse"] = Pick(me, "gold", "copper", "geste");
		return Ok(info);
	}

	// Prays num times: each draws one good of the wheel into the bag.
	static JsonObject StartPray(JsonObject data)
	{
		JsonObject me = Me(), pray = MyPray();
		int num = int.Parse(Str(data["num"]) ?? "0"), cost = num * (int)Cfg("pray")["paygold"];
		if (num <= 0) return Fail(-4);
		if (!Pay(me, cost)) return Fail(-1);
		JsonArray wheel = (JsonArray)pray["items"], goods = new JsonArray(), all = (JsonArray)(Obj("prayLog")["all"] ??= new JsonArray());
		for (int i = 0; i < num; i++)
		{
			JsonNode drawn = wheel[dice.Next(wheel.Count)];
			JsonObject good = Good(drawn, "count");
			AddItem(me, Str(drawn["id"]), (int)drawn["num"]);
			goods.Add(good.DeepClone());
			JsonObject log = new JsonObject { ["itemInfo"] = good.DeepClone(), ["itemNums"] = (int)drawn["num"] };
			((JsonArray)pray["userlog"]).Insert(0, log.DeepClone());
			log["playerName"] = Str(me["nickname"]);
			log["campId"] = (int)me["campId"];
			all.Insert(0, log);
		}
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["rewardsResult"] = new JsonObject { ["goods"] = goods }, ["log"] = all.DeepClone(), ["userlog"] = pray["userlog"].DeepClone() });
	}

	// The role's piles of these samples, as the client's bag list takes the goods a reply changed.
	static JsonArray Pile(JsonObject me, params string[] sampleIds) => new JsonArray(((JsonArray)me["items"]).Where(i => sampleIds.Contains(Str(i["sampleId"]))).Select(i => i.DeepClone()).ToArray());

	// Goods go into the role's bag, on the pile of their sample where there is one.
	static void AddItem(JsonObject me, string sampleId, int amount)
	{
		JsonArray items = (JsonArray)me["items"];
		JsonNode pile = items.FirstOrDefault(i => Str(i["sampleId"]) == sampleId);
		if (pile != null) pile["amount"] = (int)pile["amount"] + amount;
		else items.Add(new JsonObject { ["id"] = "goods:" + (items.Count + 1), ["sampleId"] = sampleId, ["amount"] = amount });
	}
}

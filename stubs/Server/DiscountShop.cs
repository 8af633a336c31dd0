// Stand-in for the game's PHP server: the discount store (1_3 to 1_6). Its goods (the state's "discountShop" goods)
// sell for gold at their new price, and its exchange goods cost other goods from the bag; each good has a number the
// role may still get; each list's time runs to its end from the store's first look. Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterDiscountShop()
	{
		codes["1_3"] = data => Reply(ShopList("goods"));
		codes["1_4"] = BuyDiscountGood;
		codes["1_5"] = data => Reply(ShopList("exchange"));
		codes["1_6"] = ExchangeGood;
	}

	// A list's goods as the store shows them, with the number the role may still get.
	static JsonArray ShopList(string list)
	{
		JsonArray goods = (JsonArray)Cfg("discountShop")[list].DeepClone();
		long gone = (Now() - (long)(Cfg("discountShop")["since"] ??= Now())) / 1000;
		foreach (JsonObject g in goods) { g["num"] = Left(g); g["onsale"] = 1; g["lefttime"] = Math.Max(0, (int)g["lefttime"] - gone); }
		return goods;
	}

	static int Left(JsonObject good) => (int)good["num"] - (int)(Me()["discountGot"]?[Str(good["id"])] ?? 0);

	static JsonObject ShopGood(string list, JsonObject data) => (JsonObject)((JsonArray)Cfg("discountShop")[list]).FirstOrDefault(g => Str(g["id"]) == Str(data["goodid"]));

	// The role gets count of the good: the count is counted against its number, the good goes into the bag.
	static JsonObject Got(JsonObject good, int count, params string[] changed)
	{
		JsonObject me = Me(), got = (JsonObject)(me["discountGot"] ??= new JsonObject());
		string id = Str(good["id"]);
		got[id] = (int)(got[id] ?? 0) + count;
		AddItem(me, id, count);
		JsonArray items = Pile(me, changed.Append(id).ToArray());
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["items"] = items });
	}

	static JsonObject BuyDiscountGood(JsonObject data)
	{
		JsonObject me = Me(), good = ShopGood("goods", data);
		int count = (int)data["count"];
		if (good == null) return Fail(-10);
		if (count > Left(good)) return Fail(-5);
		if (!Pay(me, count * (int)good["newprice"])) return Fail(-3);
		return Got(good, count);
	}

	// An exchange takes its cost goods from the bag.
	static JsonObject ExchangeGood(JsonObject data)
	{
		JsonObject me = Me(), good = ShopGood("exchange", data);
		int count = (int)data["count"];
		if (good == null) return Fail(-11);
		if (count > Left(good)) return Fail(-5);
		string cost = Str(good["cost"]["id"]);
		int need = count * (int)good["cost"]["num"];
		if (Amount(me, cost) < need) return Fail(-8);
		JsonNode pile = ((JsonArray)me["items"]).First(i => Str(i["sampleId"]) == cost);
		pile["amount"] = (int)pile["amount"] - need;
		return Got(good, count, cost);
	}
}

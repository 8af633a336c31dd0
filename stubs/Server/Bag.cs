// Stand-in for the game's PHP server: the bag (sell, use, combine) and the heroes' equipment (wear, take off). Goods
// sell at state.json bag.sellPrice copper each; bag.uses says what a used good gives, bag.combines how many of a good
// make one of another, bag.equips which goods are worn and on which part (1 weapon, 2 clothes). A hero's pieces are the role's "equips"; a piece worn stays
// in the bag's list with amount 0, so the list's ids stay as they are.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterBag()
	{
		codes["5_203"] = data => Ok(Equipment(Me(), Str(data["heroId"]), new JsonArray()));
		codes["5_201"] = data => Wear(data, true);
		codes["5_202"] = data => Wear(data, false);
		codes["5_4"] = Sell;
		codes["5_101"] = UseGood;
		codes["5_7"] = Combine;
	}

	static JsonArray Worn(JsonObject me, string hero)
	{
		JsonObject equips = (JsonObject)(me["equips"] ??= new JsonObject());
		return (JsonArray)(equips[hero] ??= new JsonArray());
	}

	// The hero's pieces, each with its part, and the bag's goods that changed.
	static JsonObject Equipment(JsonObject me, string hero, JsonArray items)
	{
		JsonArray worn = (JsonArray)me["equips"]?[hero]?.DeepClone() ?? new JsonArray();
		foreach (JsonNode piece in worn) piece["part"] = Cfg("bag")["equips"][Str(piece["sampleId"])]?.DeepClone();
		return new JsonObject { ["heroId"] = hero, ["equips"] = worn, ["items"] = items };
	}

	static JsonNode Piece(JsonArray list, string id) => list.FirstOrDefault(i => Str(i["id"]) == id && (int)i["amount"] > 0);

	// A piece of the bag put on the hero, or one of the hero's taken off into the bag.
	static JsonObject Wear(JsonObject data, bool on)
	{
		JsonObject me = Me();
		string hero = Str(data["heroId"]), id = Str(data["itemId"]);
		JsonArray items = (JsonArray)me["items"], worn = Worn(me, hero);
		JsonNode piece = Piece(on ? items : worn, id);
		if (piece == null || Cfg("bag")["equips"][Str(piece["sampleId"])] == null) return Fail(-1);
		JsonNode inBag = items.FirstOrDefault(i => Str(i["id"]) == id);
		if (on) worn.Add(piece.DeepClone());
		else { worn.Remove(piece); if (inBag == null) items.Add(inBag = piece.DeepClone()); }
		inBag["amount"] = on ? 0 : 1;
		return Ok(Equipment(me, hero, new JsonArray(inBag.DeepClone())));
	}

	// The goods chosen are sold whole.
	static JsonObject Sell(JsonObject data)
	{
		JsonObject me = Me();
		JsonNode[] sold = ((JsonArray)data["items"] ?? new JsonArray()).Select(id => Piece((JsonArray)me["items"], Str(id))).ToArray();
		if (sold.Length == 0 || sold.Contains(null)) return Fail(-1);
		foreach (JsonNode good in sold)
		{
			me["copper"] = (int)me["copper"] + (int)good["amount"] * (int)Cfg("bag")["sellPrice"];
			good["amount"] = 0;
		}
		return Ok(new JsonObject { ["items"] = new JsonArray(sold.Select(g => g.DeepClone()).ToArray()), ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// num of a good used at once, each giving what bag.uses says; no more than the bag holds.
	static JsonObject UseGood(JsonObject data)
	{
		JsonObject me = Me();
		JsonNode good = Piece((JsonArray)me["items"], Str(data["itemId"]));
		int num = (int?)data["num"] ?? 0;
		JsonObject gives = good == null ? null : Cfg("bag")["uses"][Str(good["sampleId"])] as JsonObject;
		if (gives == null || num < 1 || num > (int)good["amount"]) return Fail(-1);
		good["amount"] = (int)good["amount"] - num;
		foreach (var g in gives) me[g.Key] = (int)me[g.Key] + (int)g.Value * num;
		return Ok(new JsonObject { ["items"] = new JsonArray(good.DeepClone()), ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// num goods made of bag.combines' need of the good each.
	static JsonObject Combine(JsonObject data)
	{
		JsonObject me = Me();
		string sample = Str(data["sampleId"]);
		int num = (int?)data["num"] ?? 0;
		JsonNode recipe = Cfg("bag")["combines"][sample];
		if (recipe == null || num < 1 || Amount(me, sample) < num * (int)recipe["need"]) return Fail(-1);
		AddItem(me, sample, -num * (int)recipe["need"]);
		AddItem(me, Str(recipe["into"]), num);
		JsonArray changed = Pile(me, sample, Str(recipe["into"]));
		return Ok(new JsonObject { ["items"] = changed });
	}
}

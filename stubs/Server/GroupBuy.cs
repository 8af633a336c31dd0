// Stand-in for the game's PHP server: the group buy (88_*). The heroes of the state's "groupBuy" are on sale to every
// role for their gold; once "need" roles have bought a hero, each of its buyers may activate it, which gives it the
// hero. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterGroupBuy()
	{
		codes["88_5"] = data => Ok(GroupBuyList(Me()));
		codes["88_1"] = BuyGroupHero;
		codes["88_6"] = ActivateGroupHero;
	}

	// The heroes on group buy with the role's state of each: 0 to buy, 1 bought, 2 bought by enough roles, 4 activated.
	static JsonObject GroupBuyList(JsonObject me)
	{
		JsonArray heroes = new JsonArray();
		foreach (JsonNode h in (JsonArray)Cfg("groupBuy")["heroes"])
		{
			JsonObject hero = (JsonObject)h.DeepClone();
			hero["status"] = GroupBuyStatus(me, h);
			heroes.Add(hero);
		}
		return new JsonObject { ["heroes"] = heroes, ["purse"] = Pick(me, "gold", "copper", "geste") };
	}

	static int GroupBuyStatus(JsonObject me, JsonNode h)
	{
		string id = Str(h["sampleId"]);
		if (((JsonArray)me["groupBuy"]["active"]).Any(x => Str(x) == id)) return 4;
		if (!((JsonArray)me["groupBuy"]["bought"]).Any(x => Str(x) == id)) return 0;
		return ((JsonArray)h["buyers"]).Count >= (int)h["need"] ? 2 : 1;
	}

	static JsonNode GroupHero(JsonObject data) => ((JsonArray)Cfg("groupBuy")["heroes"]).FirstOrDefault(x => Str(x["sampleId"]) == Str(data["sampleId"]));

	static JsonObject BuyGroupHero(JsonObject data)
	{
		JsonObject me = Me();
		JsonNode h = GroupHero(data);
		if (h == null || GroupBuyStatus(me, h) != 0) return Fail(-2);
		if (!Pay(me, (int)h["gold"])) return Fail(-1);
		((JsonArray)me["groupBuy"]["bought"]).Add(Str(h["sampleId"]));
		((JsonArray)h["buyers"]).Add(Str(me["nickname"]));
		return Ok(GroupBuyList(me));
	}

	static JsonObject ActivateGroupHero(JsonObject data)
	{
		JsonObject me = Me();
		JsonNode h = GroupHero(data);
		if (h == null || GroupBuyStatus(me, h) != 2) return Fail(-3);
		JsonArray heros = (JsonArray)me["heros"];
		heros.Add(new JsonObject { ["id"] = "hero:" + (heros.Count + 1), ["sampleId"] = Str(h["sampleId"]), ["star"] = 1, ["qualityLevel"] = 1, ["strengthLevel"] = 0 });
		((JsonArray)me["groupBuy"]["active"]).Add(Str(h["sampleId"]));
		return Ok(GroupBuyList(me));
	}
}

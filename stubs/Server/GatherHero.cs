// Stand-in for the game's PHP server: the gather hero window (13_*). The state's "gatherHero" names the heroes the
// chapters offer, with their price in copper and gold and the foe of their legend. Recruiting (13_1) pays the price
// (refused without the money: -3 gold, -4 copper) and gives the hero, or marks the role's unbought one bought; a
// recruited hero's legend (13_2) is a fight against its foe whose win gathers the hero (isNicknameOpen); a gathered
// hero's strengthening (13_3) is a fight against the foe, stronger by each level, whose win raises its level. Not the
// real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterGatherHero()
	{
		codes["13_1"] = GatherBuy;
		codes["13_2"] = data => GatherFight(data, "isBuy", "isNicknameOpen");
		codes["13_3"] = data => GatherFight(data, "isNicknameOpen", "strengthLevel");
	}

	static JsonObject GatherBuy(JsonObject data)
	{
		JsonObject me = Me(), offer = (JsonObject)Cfg("gatherHero")[Str(data["sampleId"])];
		JsonArray heros = (JsonArray)me["heros"];
		JsonObject hero = (JsonObject)heros.FirstOrDefault(h => Str(h["sampleId"]) == Str(data["sampleId"]));
		if (offer == null || (int?)hero?["isBuy"] == 1) return Fail(-1);
		string money = (int)data["useGold"] == 1 ? "gold" : "copper";
		if ((int)me[money] < (int)offer[money]) return Fail(money == "gold" ? -3 : -4);
		me[money] = (int)me[money] - (int)offer[money];
		if (hero == null) heros.Add(hero = new JsonObject { ["id"] = "hero:" + (heros.Count + 1), ["sampleId"] = Str(data["sampleId"]), ["star"] = 1, ["qualityLevel"] = 1, ["strengthLevel"] = 0 });
		hero["isBuy"] = 1;
		return Ok(new JsonObject { ["hero"] = hero.DeepClone(), ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// Refused (-1) unless the hero is offered, the role's and `needs` (recruited, gathered); a legend is won once.
	static JsonObject GatherFight(JsonObject data, string needs, string gives)
	{
		JsonObject me = Me(), offer = (JsonObject)Cfg("gatherHero")[Str(data["sampleId"])];
		JsonObject hero = (JsonObject)((JsonArray)me["heros"]).FirstOrDefault(h => Str(h["sampleId"]) == Str(data["sampleId"]));
		if (offer == null || (int?)hero?[needs] != 1 || gives == "isNicknameOpen" && (int?)hero[gives] == 1) return Fail(-1);
		int level = (int?)hero["strengthLevel"] ?? 0;
		bool won;
		JsonObject report = Battle(me, Str(offer["foe"]), Str(offer["model"]), (int)offer["hp"] + 20 * level, (int)offer["attack"], out won);
		if (won) hero[gives] = gives == "strengthLevel" ? level + 1 : 1;
		return Ok(new JsonObject { ["battleReport"] = report.ToJsonString(), ["hero"] = hero.DeepClone() });
	}
}

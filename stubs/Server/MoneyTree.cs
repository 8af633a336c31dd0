// Stand-in for the game's PHP server: the money tree (41_*). A role shakes it the state's "moneyTree" shakes times,
// each for its gold, getting its copper. Not the real game rules.
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterMoneyTree()
	{
		codes["41_1"] = data => Ok(MoneyTreeInfo(Me()));
		codes["41_2"] = ShakeMoneyTree;
	}

	static JsonObject MoneyTreeInfo(JsonObject me)
	{
		JsonObject tree = Cfg("moneyTree");
		return new JsonObject { ["num"] = (int)tree["shakes"] - ((int?)me["moneyTreeShaken"] ?? 0), ["gold"] = (int)tree["gold"], ["copper"] = (int)tree["copper"] };
	}

	// Refused without a shake left (-1) or without the gold (-2).
	static JsonObject ShakeMoneyTree(JsonObject data)
	{
		JsonObject me = Me(), tree = Cfg("moneyTree");
		if ((int)MoneyTreeInfo(me)["num"] <= 0) return Fail(-1);
		if (!Pay(me, (int)tree["gold"])) return Fail(-2);
		me["copper"] = (int)me["copper"] + (int)tree["copper"];
		me["moneyTreeShaken"] = ((int?)me["moneyTreeShaken"] ?? 0) + 1;
		TaskProgress(me, 19);
		JsonObject info = MoneyTreeInfo(me);
		info["purse"] = Pick(me, "gold", "copper", "geste");
		return Ok(info);
	}
}

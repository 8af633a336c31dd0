// Stand-in for the game's PHP server: the activities (19_1, 19_2) as far as the recharge packages go. The packages of
// the state's "chargeGifts" (first recharge, gold, golden lotus) stand one at a time: a package is complete once the
// role has recharged its amount of gold ("charge"), and is received once, its goods going into the bag; then the next
// one stands. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterChargeGift()
	{
		codes["19_1"] = data => Ok(new JsonObject { ["chargeGift"] = ChargeGift() });
		// Finishing an activity: a recharge package, else the online gift (LoginGifts.cs).
		codes["19_2"] = data => (Str(data["id"]) ?? "").StartsWith("chargegift:") ? ReceiveChargeGift(data) : GainOnlineGift(data);
	}

	// The package the role stands at, or none when all are received.
	static JsonObject ChargeGift()
	{
		JsonObject me = Me();
		JsonArray gifts = (JsonArray)state["chargeGifts"];
		int got = (int)(me["chargeGiftsGot"] ?? 0);
		if (got >= gifts.Count) return null;
		JsonArray rewards = new JsonArray(((JsonArray)gifts[got]["rewards"]).Select(r => (JsonNode)new JsonObject { ["sampleId"] = Str(r["id"]), ["count"] = (int)r["num"], ["type"] = "ITEM" }).ToArray());
		return new JsonObject { ["id"] = "chargegift:" + got, ["type"] = got, ["state"] = (int)me["charge"] >= (int)gifts[got]["need"] ? "COMPLETED" : "IN_PROGRESS", ["rewards"] = rewards };
	}

	static JsonObject ReceiveChargeGift(JsonObject data)
	{
		JsonObject me = Me(), gift = ChargeGift();
		if (gift == null || Str(gift["id"]) != Str(data["id"]) || Str(gift["state"]) != "COMPLETED") return Fail(-1);
		JsonArray goods = new JsonArray();
		foreach (JsonNode r in (JsonArray)state["chargeGifts"][(int)gift["type"]]["rewards"])
		{
			AddItem(me, Str(r["id"]), (int)r["num"]);
			goods.Add(Good(r, "count"));
		}
		me["chargeGiftsGot"] = (int)gift["type"] + 1;
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["rewardsResult"] = new JsonObject { ["goods"] = goods } });
	}
}

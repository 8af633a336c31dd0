// Stand-in for the game's PHP server: the daily login gifts (92_*) and the online reward (19_2, 19_4). The role has
// signed in on its "loginDays" days: each day's gift up to them, and the 3- and 7-day gifts once it has that many,
// are taken once. An online gift is gained once its wait (from the first ask or the last gain) is over; then the next
// one of the state's "onlineGift" waits, round after round. Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterLoginGifts()
	{
		codes["92_2"] = data => new JsonObject { ["code"] = 1, ["content"] = new JsonObject { ["dailyLogin"] = Cfg("dailyLogin")["days"].DeepClone(), ["extLogin"] = Cfg("dailyLogin")["ext"].DeepClone() } };
		codes["92_1"] = ReceiveDailyGift;
		codes["19_4"] = data => Ok(OnlineGift(Me()));
	}

	// Day 1 to 7 is that day's gift; day 8 the 3-day gift, day 9 the 7-day gift.
	static JsonObject ReceiveDailyGift(JsonObject data)
	{
		JsonObject me = Me();
		int day = (int)data["day"];
		JsonArray taken = (JsonArray)me["dailyGiftsTaken"];
		if (taken.Any(d => (int)d == day)) return Fail(-1);
		if ((int)me["loginDays"] < (day == 8 ? 3 : day == 9 ? 7 : day)) return Fail(-2);
		taken.Add(day);
		JsonObject reward = new JsonObject { ["goods"] = new JsonArray() };
		foreach (JsonNode g in (JsonArray)(day <= 7 ? Cfg("dailyLogin")["days"][day - 1] : Cfg("dailyLogin")["ext"]["dlreward0" + day]))
			if (Str(g["type"]) == "ITEM") ((JsonArray)reward["goods"]).Add(new JsonObject { ["id"] = Str(g["code"]), ["num"] = (int)g["amount"] });
			else reward[(int)g["code"] == 4 ? "gold" : "copper"] = (int)g["amount"];
		JsonObject result = Reward(me, reward);
		JsonArray vos = Pile(me, result["goods"].AsArray().Select(x => Str(x["id"])).ToArray());
		return Ok(new JsonObject { ["vos"] = vos, ["dailyReward"] = new JsonObject { ["content"] = result } });
	}

	// The role's next online gift and the time (ms) it still waits.
	static JsonObject OnlineGift(JsonObject me)
	{
		JsonObject o = (JsonObject)(me["onlineGift"] ??= new JsonObject { ["index"] = 0, ["since"] = Now() });
		JsonNode gift = Cfg("onlineGift")["gifts"][(int)o["index"]];
		return new JsonObject { ["id"] = Str(gift["id"]), ["des"] = Str(gift["des"]), ["time"] = Math.Max(0, (long)o["since"] + (int)gift["time"] - Now()) };
	}

	static JsonObject GainOnlineGift(JsonObject data)
	{
		JsonObject me = Me(), gift = OnlineGift(me), o = (JsonObject)me["onlineGift"];
		if (Str(data["id"]) != Str(gift["id"]) || (long)gift["time"] > 0) return Fail(-400);
		JsonArray gifts = (JsonArray)Cfg("onlineGift")["gifts"];
		JsonObject result = Reward(me, gifts[(int)o["index"]]["reward"]);
		o["index"] = ((int)o["index"] + 1) % gifts.Count;
		o["since"] = Now();
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["rewardsResult"] = result });
	}
}

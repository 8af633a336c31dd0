// Stand-in for the game's PHP server: the hang-up (40_*). It opens at the state's hangUpLevel; the role's exp grows
// on the game's clock from when it began (ten times the level a minute, up to ten minutes of it); a speed-up (three a
// role, 100 gold each) adds five minutes of it, a gain puts it into the role's exp and begins again. Not the real game rules.
using System;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterHangUp()
	{
		codes["40_2"] = data => HangUpOpen() ? Ok(HangUpInfo(Me())) : new JsonObject { ["code"] = 0 }; // no content: no hang-up yet
		codes["40_1"] = GainHangUpExp;
		codes["40_3"] = SpeedHangUp;
	}

	static bool HangUpOpen()
	{
		JsonObject me = Me();
		if ((int)me["level"] < (int)state["hangUpLevel"]) return false;
		me["hangUpSince"] ??= Now();
		return true;
	}

	static int HangUpExp(JsonObject me)
	{
		int level = (int)me["level"];
		return (int)Math.Min(level * 100, level * 10 * ((Now() - (long)me["hangUpSince"]) / 60000));
	}

	static JsonObject HangUpInfo(JsonObject me)
	{
		int level = (int)me["level"];
		return new JsonObject { ["maxexp"] = level * 100, ["currentexp"] = HangUpExp(me), ["exp"] = level * 10, ["maxspeed"] = 3, ["speed"] = (int?)me["hangUpSpeeds"] ?? 0 };
	}

	static JsonObject GainHangUpExp(JsonObject data)
	{
		if (!HangUpOpen()) return Fail(-400);
		JsonObject me = Me();
		int gained = HangUpExp(me);
		me["exp"] = (int)me["exp"] + gained;
		me["hangUpSince"] = Now();
		return Ok(new JsonObject { ["exp"] = gained });
	}

	// Refused (-255) without a speed-up left or without the gold.
	static JsonObject SpeedHangUp(JsonObject data)
	{
		if (!HangUpOpen()) return Fail(-400);
		JsonObject me = Me();
		int speeds = (int?)me["hangUpSpeeds"] ?? 0;
		if (speeds >= 3 || (int)me["gold"] < 100) return Fail(-255);
		me["gold"] = (int)me["gold"] - 100;
		me["hangUpSpeeds"] = speeds + 1;
		me["hangUpSince"] = (long)me["hangUpSince"] - 300000;
		return Ok(HangUpInfo(me));
	}
}

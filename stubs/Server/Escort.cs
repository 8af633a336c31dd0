// Stand-in for the game's PHP server: the guild escort (60_*). The state's "escort" car runs its time from the first
// look at it, guarded by the riders of its holding guild and robbed by the others' (the seeded riders and the roles
// that join; a role's first join pays the car's geste). A won fight drives the foe off the car, a lost one the role;
// either cools the role down, which gold clears. A rider earns points by winning and by each minute on the car, and
// spends them on a hit (a robber damages the car, a guard repairs it). When the time is over the riders are ranked
// and paid copper, which gold doubles. The news comes as the push 60_-1. Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterEscort()
	{
		codes["60_2"] = data => Escorted((run, r) => Ok(new JsonObject { ["ganginfo"] = CarGang(run), ["escortinfo"] = CarInfo(run, r), ["userinfo"] = RiderInfo(r), ["logs"] = run["logs"].DeepClone() }));
		codes["60_1"] = data => Escorted(JoinEscort);
		codes["60_7"] = data => Escorted((run, r) => EscortFight(run, r, (int)data["id"]));
		codes["60_3"] = data => Escorted(ClearEscortCool);
		codes["60_9"] = data => Escorted(HitEscortCar);
		codes["60_8"] = data => Escorted((run, r) => Ok(new JsonObject { ["userinfo"] = RiderInfo(r) }));
		codes["60_13"] = DoubleEscortReward;
	}

	static JsonObject EscortCfg() => Cfg("escort");

	static JsonArray Riders(JsonObject run) => (JsonArray)run["riders"];

	static JsonObject RiderOf(JsonObject run, int id) => (JsonObject)Riders(run).FirstOrDefault(r => (int)r["id"] == id);

	static int Side(JsonNode rider) => (int)rider["gangId"] == (int)EscortCfg()["holder"] ? 1 : 0;

	// Asks of a role in a guild (else -5); the car starts at the first look, and once its time is over the role that
	// rode is settled (the push) and every ask is refused (-3). A rider on the car earns its level in points a minute.
	static JsonObject Escorted(Func<JsonObject, JsonObject, JsonObject> answer)
	{
		JsonObject me = Me(), cfg = EscortCfg(), run = Obj("escortRun");
		if (MyGuild() == null) return Fail(-5);
		if (run["endsAt"] == null)
		{
			run["endsAt"] = Now() + (int)cfg["time"] * 1000L;
			run["curLasting"] = (int)cfg["curLasting"];
			run["riders"] = cfg["riders"].DeepClone();
			run["logs"] = cfg["logs"].DeepClone();
		}
		JsonObject rider = RiderOf(run, userId);
		long end = (long)run["endsAt"];
		if (rider != null && (bool)rider["on"])
		{
			long minutes = (Math.Min(Now(), end) - (long)rider["pointSince"]) / 60000;
			Gain(rider, (int)me["level"] * (int)minutes);
			rider["pointSince"] = (long)rider["pointSince"] + minutes * 60000;
		}
		if (Now() < end) return answer(run, rider);
		if (rider != null && rider["reward"] == null) SettleEscort(run, rider);
		return Fail(-3);
	}

	static void Gain(JsonNode rider, int points)
	{
		rider["points"] = (int)rider["points"] + points;
		rider["score"] = (int)rider["score"] + points;
	}

	// The holding guild: its name, leader and the strength of its riders on the car.
	static JsonObject CarGang(JsonObject run)
	{
		JsonObject g = GuildOf(EscortCfg()["holder"]);
		return new JsonObject { ["id"] = (int)g["id"], ["name"] = Str(g["name"]), ["master"] = Str(g["master"]), ["strength"] = Riders(run).Where(r => (bool)r["on"] && Side(r) == 1).Sum(r => (int)r["power"]) };
	}

	static JsonObject CarInfo(JsonObject run, JsonObject rider)
	{
		return new JsonObject { ["curLasting"] = (int)run["curLasting"], ["totalLasting"] = (int)EscortCfg()["totalLasting"], ["quality"] = (int)EscortCfg()["quality"],
			["remainTime"] = Math.Max(0, (long)run["endsAt"] - Now()), ["protectTime"] = rider != null && Side(rider) == 1 ? Now() - ((long)run["endsAt"] - (int)EscortCfg()["time"] * 1000L) : 0 };
	}

	static JsonObject RiderInfo(JsonObject rider)
	{
		int side = rider == null ? 0 : Side(rider), points = (int?)rider?["points"] ?? 0, score = (int?)rider?["score"] ?? 0;
		return new JsonObject { ["identify"] = side, ["isFirstLogin"] = rider == null ? 1 : 0, ["cooldownTime"] = Math.Max(0, ((long?)rider?["coolEnd"] ?? 0) - Now()),
			["pointTime"] = rider == null ? 0 : Now() - (long)rider["pointSince"], ["repPoint"] = side * points, ["dumPoint"] = (1 - side) * points, ["repScore"] = side * score, ["dumScore"] = (1 - side) * score };
	}

	// The role gets on the car (again after a lost fight); its first join pays the car's geste.
	static JsonObject JoinEscort(JsonObject run, JsonObject rider)
	{
		JsonObject me = Me(), cfg = EscortCfg(), content = new JsonObject();
		if (rider == null)
		{
			rider = new JsonObject { ["id"] = userId, ["name"] = Str(me["nickname"]), ["level"] = (int)me["level"], ["power"] = 100 * (int)me["level"], ["gangId"] = (int)MyGuild()["id"], ["score"] = 0, ["points"] = 0, ["coolEnd"] = 0L };
			Riders(run).Add(rider);
			int geste = (int)cfg["joinGeste"][(int)cfg["quality"] - 1];
			me["geste"] = (int)me["geste"] + geste;
			content["rewardsResult"] = new JsonObject { ["geste"] = geste };
		}
		if (rider["on"] == null || !(bool)rider["on"]) rider["pointSince"] = Now();
		rider["on"] = true;
		content["userinfo"] = RiderInfo(rider);
		content["escortinfo"] = CarInfo(run, rider);
		content["ranks"] = new JsonArray(Riders(run).GroupBy(r => (int)r["gangId"]).Select(g => (JsonNode)new JsonArray(g.Key, Str(GuildOf(g.Key)["name"]), 0, g.Where(r => Side(r) == 0).Sum(r => (int)r["score"]))).ToArray());
		content["escortin"] = new JsonArray(Riders(run).Where(r => (bool)r["on"]).Select(r => (JsonNode)new JsonArray((int)r["id"], Str(r["name"]), (int)r["level"], (int)r["power"], Side(r), (int)r["gangId"])).ToArray());
		content["logs"] = run["logs"].DeepClone();
		content["purse"] = Pick(me, "gold", "copper", "geste");
		return Ok(content);
	}

	static JsonObject EscortLog(JsonObject run, int post, JsonObject data)
	{
		JsonObject log = new JsonObject { ["id"] = post, ["data"] = data };
		((JsonArray)run["logs"]).Add(log.DeepClone());
		return log;
	}

	// A fight against a rider on the car: the loser leaves it, a won one pays points; the role cools down.
	static JsonObject EscortFight(JsonObject run, JsonObject rider, int foeId)
	{
		JsonObject me = Me(), cfg = EscortCfg(), foe = RiderOf(run, foeId);
		if (rider == null || foe == null || !(bool)foe["on"]) return Fail(-1);
		bool won;
		JsonObject report = Battle(me, Str(foe["name"]), "nanzhujue", 100 * (int)foe["level"], 30 * (int)foe["level"], out won);
		JsonObject winner = won ? rider : foe, loser = won ? foe : rider;
		loser["on"] = false;
		if (won) Gain(rider, (int)cfg["killPoints"]);
		rider["coolEnd"] = Now() + (int)cfg["coolTime"] * 1000L;
		JsonObject log = EscortLog(run, 1, new JsonObject { ["attPlayerName"] = Str(winner["name"]), ["attGangName"] = Str(GuildOf(winner["gangId"])["name"]), ["defPlayerName"] = Str(loser["name"]), ["defGangName"] = Str(GuildOf(loser["gangId"])["name"]) });
		Push(userId, "60_-1", new JsonObject { ["escortout"] = new JsonArray((int)loser["id"]), ["logs"] = new JsonArray(log) });
		return Ok(new JsonObject { ["userinfo"] = RiderInfo(rider), ["battleReport"] = report.ToJsonString() });
	}

	// Refused without the gold (-4).
	static JsonObject ClearEscortCool(JsonObject run, JsonObject rider)
	{
		JsonObject me = Me();
		int gold = (int)EscortCfg()["clearGold"];
		if (!Pay(me, gold)) return Fail(-4);
		rider["coolEnd"] = 0L;
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// A hit costs three points a level (else -8): a robber damages the car, a guard repairs it.
	static JsonObject HitEscortCar(JsonObject run, JsonObject rider)
	{
		JsonObject cfg = EscortCfg();
		int cost = 3 * (int)Me()["level"], side = Side(rider), hit = (int)cfg["hitDamage"];
		if ((int)rider["points"] < cost) return Fail(-8);
		rider["points"] = (int)rider["points"] - cost;
		run["curLasting"] = Math.Clamp((int)run["curLasting"] + (side == 1 ? hit : -hit), 0, (int)cfg["totalLasting"]);
		JsonObject log = EscortLog(run, 2 + side, new JsonObject { ["attPlayerName"] = Str(rider["name"]), ["attGangName"] = Str(MyGuild()["name"]), ["value"] = hit });
		Push(userId, "60_-1", new JsonObject { ["escortinfo"] = CarInfo(run, rider), ["logs"] = new JsonArray(log) });
		return Ok(new JsonObject { ["userinfo"] = RiderInfo(rider), ["oldidentify"] = side });
	}

	// The end: the guilds ranked by the time they held the car, the riders by their points; the role is paid its
	// guild's rank reward (the first three), the joining reward and its points' worth in copper.
	static void SettleEscort(JsonObject run, JsonObject rider)
	{
		JsonObject me = Me(), cfg = EscortCfg();
		int time = (int)cfg["time"] * 1000, total = Math.Max(1, Riders(run).Sum(r => (int)r["score"])), reward = (int)cfg["joinCopper"] + (int)rider["score"] * (int)cfg["pointCopper"];
		var gangs = Riders(run).GroupBy(r => (int)r["gangId"]).OrderByDescending(g => g.Key == (int)cfg["holder"]).ThenByDescending(g => g.Sum(r => (int)r["score"])).ToList();
		JsonArray gangRank = new JsonArray(), userRank = new JsonArray();
		for (int i = 0; i < gangs.Count; i++)
		{
			int copper = i < 3 ? (int)cfg["gangCopper"][i] : 0;
			if (gangs[i].Key == (int)rider["gangId"]) reward += copper;
			gangRank.Add(new JsonArray(i + 1, gangs[i].Key, Str(GuildOf(gangs[i].Key)["name"]), gangs[i].Where(r => Side(r) == 1).Sum(r => (int)r["score"]), gangs[i].Where(r => Side(r) == 0).Sum(r => (int)r["score"]),
				gangs[i].Key == (int)cfg["holder"] ? time : 0, copper + " copper"));
		}
		var users = Riders(run).OrderByDescending(r => (int)r["score"]).ToList();
		for (int i = 0; i < users.Count; i++)
			userRank.Add(new JsonArray(i + 1, (int)users[i]["id"], Str(users[i]["name"]), Side(users[i]) * (int)users[i]["score"], (1 - Side(users[i])) * (int)users[i]["score"], 100 * (int)users[i]["score"] / total,
				Str(GuildOf(users[i]["gangId"])["name"]), (int)cfg["joinCopper"] + " copper", (int)users[i]["score"] * (int)cfg["pointCopper"] + " copper"));
		rider["reward"] = reward;
		me["copper"] = (int)me["copper"] + reward;
		Push(userId, "60_-1", new JsonObject { ["state"] = 1, ["huodongId"] = Str(cfg["id"]), ["gangRank"] = gangRank, ["userRank"] = userRank });
	}

	// Gold pays the settled reward once more: refused without the gold (-4), or unsettled or done (-6).
	static JsonObject DoubleEscortReward(JsonObject data)
	{
		JsonObject me = Me(), rider = RiderOf(Obj("escortRun"), userId);
		int gold = (int)EscortCfg()["doubleGold"];
		if (rider?["reward"] == null || rider["doubled"] != null) return Fail(-6);
		if (!Pay(me, gold)) return Fail(-4);
		me["copper"] = (int)me["copper"] + (int)rider["reward"];
		rider["doubled"] = true;
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste") });
	}
}

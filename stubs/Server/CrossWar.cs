// Stand-in for the game's match server and PHP server: the cross-server war (1004_* over HTTP to the match link, 70_*
// over the socket). Not the real game rules: the match runs on the clock from the first look at it — the sign-up time
// (state "crossWar" applyTime), then the draw of 32 (the signed-up roles in their order, then the seeded players) and
// five stages of three rounds (roundTime each), each stage opening with a round's time for guesses. The stronger side
// (100 a level, 100 a star of the heroes uploaded) wins every round (Battle in Fight.cs). A won guess pays twice the
// chips, a won stage the state's reward.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	const string MatchApp = "match";
	static readonly string[] Races = { "A-32-16", "A-16-08", "A-08-04", "A-04-02", "A-02-01" };
	static readonly string[] Finals = { "final16", "final08", "final04", "final02", "final01" };

	static void RegisterCrossWar()
	{
		codes["1004_1"] = data => Ok(new JsonObject { ["matchinfo"] = MatchInfo() });
		codes["1004_9"] = Bracket;
		codes["1004_12"] = FightDetail;
		codes["1004_10"] = data => WarReport((int)data["id"]) is JsonObject r ? Ok(new JsonObject { ["reportResult"] = r.ToJsonString() }) : Fail(-11);
		codes["1004_11"] = data => Entrants().FirstOrDefault(e => Str(e["uid"]) == Str(data["uid"])) is JsonObject e ? Ok(new JsonObject { ["heroinfo"] = HeroInfo(e) }) : Fail(-12);
		codes["1004_7"] = MyRecord;
		codes["1004_8"] = data => Ok(MyGuesses());
		codes["1004_6"] = data => Ok(MyPrizes());
		codes["70_2"] = SignUp;
		codes["70_3"] = UploadHeroes;
		codes["70_6"] = PlaceGuess;
		codes["70_4"] = GuessPrize;
		codes["70_5"] = WarPrize;
	}

	static JsonObject CrossWar() => Cfg("crossWar");

	static string Uid(int id) => MatchApp + id;

	// The stage now (-1 before the draw, 5 once all is fought) and the rounds fought in it; the clock starts at the first look.
	static (int stage, int round) MatchClock()
	{
		JsonObject w = CrossWar();
		w["since"] ??= Now();
		long t = (Now() - (long)w["since"]) / 1000 - (int)w["applyTime"], r = (int)w["roundTime"];
		return t < 0 ? (-1, 0) : t >= 20 * r ? (5, 3) : ((int)(t / (4 * r)), (int)(t % (4 * r) / r));
	}

	// The rounds fought in stage k.
	static int Fought(int k)
	{
		var (stage, round) = MatchClock();
		return stage > k ? 3 : stage == k ? round : 0;
	}

	static string ClockText(long seconds) => DateTimeOffset.FromUnixTimeSeconds(seconds).ToOffset(TimeSpan.FromHours(8)).ToString("HH:mm:ss");

	static JsonObject MatchInfo()
	{
		JsonObject w = CrossWar();
		int stage = MatchClock().stage;
		long since = (long)w["since"] / 1000, draw = since + (int)w["applyTime"];
		return new JsonObject { ["id"] = (int)w["id"], ["status"] = stage < 0 ? "apply" : stage < 5 ? "apppro" : "end", ["userstatus"] = Applied() ? "apply" : "unapply",
			["applytime"] = since, ["selecttime"] = draw, ["starttime"] = draw, ["content"] = Str(w["content"]), ["rewards"] = Str(w["rewards"]) };
	}

	static bool Applied() => ((JsonArray)CrossWar()["applied"]).Any(id => (int)id == userId);

	// The 32 of the draw, fixed when it is first asked for after the sign-up time.
	static JsonObject[] Entrants()
	{
		JsonObject w = CrossWar();
		if (w["entrants"] == null)
		{
			IEnumerable<JsonObject> roles = ((JsonArray)w["applied"]).Select(id => Obj("roles").Select(r => (JsonObject)r.Value).First(r => (int)r["user_id"] == (int)id))
				.Select(r => new JsonObject { ["uid"] = Uid((int)r["user_id"]), ["user_id"] = (int)r["user_id"], ["nickname"] = Str(r["nickname"]), ["areaname"] = Str(w["areaname"]),
					["gender"] = (int)r["sex"], ["level"] = (int)r["level"], ["power"] = 100 * (int)r["level"] + 100 * ((JsonArray)r["crossHeroes"] ?? new JsonArray()).Sum(h => (int)h["star"]) });
			IEnumerable<JsonObject> seeds = ((JsonArray)w["players"]).Select((p, i) => new JsonObject { ["uid"] = "seed" + (i + 1), ["nickname"] = Str(p["nickname"]), ["areaname"] = Str(p["areaname"]),
				["gender"] = (int)p["gender"], ["level"] = (int)p["level"], ["power"] = 100 * (int)p["level"] });
			w["entrants"] = new JsonArray(roles.Concat(seeds).Take(32).ToArray());
		}
		return ((JsonArray)w["entrants"]).Select(e => (JsonObject)e).ToArray();
	}

	// Who fights in stage k: the draw, then the winners of the stage before, two by two.
	static JsonObject[] InStage(int k) => k == 0 ? Entrants() : Enumerable.Range(0, 16 >> (k - 1)).Select(i => StageWinner(k - 1, i)).ToArray();

	static JsonObject StageWinner(int k, int i)
	{
		bool won;
		JsonObject[] fighters = InStage(k);
		WarBattle(fighters[2 * i], fighters[2 * i + 1], out won);
		return fighters[2 * i + (won ? 0 : 1)];
	}

	// A round between two entrants: each fights with its power as hp and three tenths of it as attack.
	static JsonObject WarBattle(JsonObject a, JsonObject d, out bool won)
	{
		JsonObject attacker = new JsonObject { ["level"] = (int)a["power"] / 100, ["nickname"] = Str(a["nickname"]), ["sex"] = (int)a["gender"], ["hpPack"] = 0 };
		return Battle(attacker, Str(d["nickname"]), (int)d["gender"] == 1 ? "nanzhujue" : "nvzhujue", 100 * ((int)d["power"] / 100), 30 * ((int)d["power"] / 100), out won);
	}

	static int FightId(int k, int i) => 100 * (k + 1) + i;

	// A fight's rounds fought: their report ids and winners.
	static JsonObject FightData(int k, int i)
	{
		int fought = Fought(k);
		if (fought == 0) return new JsonObject();
		string winner = Str(StageWinner(k, i)["uid"]);
		return new JsonObject { ["ids"] = new JsonArray(Enumerable.Range(1, fought).Select(n => (JsonNode)(10 * FightId(k, i) + n)).ToArray()),
			["winners"] = new JsonArray(Enumerable.Range(1, fought).Select(n => (JsonNode)winner).ToArray()) };
	}

	static JsonArray UserInfo() => new JsonArray(Entrants().Select(e => (JsonNode)Pick(e, "uid", "nickname", "areaname", "gender")).ToArray());

	// The stage index k and pair i of the role's fights.
	static IEnumerable<(int k, int i)> MyFights()
	{
		string me = Uid(userId);
		for (int k = 0; k < 5 && Fought(k) > 0; k++)
		{
			int at = Array.FindIndex(InStage(k), e => Str(e["uid"]) == me);
			if (at >= 0) yield return (k, at / 2);
		}
	}

	static string MyStatus()
	{
		if (Entrants().All(e => Str(e["uid"]) != Uid(userId))) return Applied() ? "apply" : "unapply";
		return MyFights().Any(f => Fought(f.k) == 3 && Str(StageWinner(f.k, f.i)["uid"]) != Uid(userId)) ? "out" : "in";
	}

	static JsonObject Bracket(JsonObject data)
	{
		var (stage, round) = MatchClock();
		if (stage < 0) return Ok(new JsonObject());
		JsonObject w = CrossWar(), races = new JsonObject { ["final32"] = new JsonArray(Entrants().Select(e => (JsonNode)Str(e["uid"])).ToArray()) };
		for (int k = 0; k < 5 && Fought(k) == 3; k++) races[Finals[k]] = new JsonArray(InStage(k + 1).Select(e => (JsonNode)Str(e["uid"])).ToArray());
		int s = Math.Min(stage, 4);
		long first = (long)w["since"] / 1000 + (int)w["applyTime"] + 4L * s * (int)w["roundTime"];
		JsonObject info = new JsonObject { ["race"] = Races[s], ["round"] = round, ["userstatus"] = MyStatus() };
		for (int n = 1; n <= 3; n++) info["roundtime" + n] = ClockText(first + n * (int)w["roundTime"]);
		return Ok(new JsonObject { ["userinfo"] = UserInfo(), ["raceinfo"] = races, ["matchinfo"] = info, ["raceguess"] = MyGuessOn(Races[s])?.DeepClone() });
	}

	static JsonObject FightDetail(JsonObject data)
	{
		int k = Array.IndexOf(Races, Str(data["race"])), i = (int)data["index"];
		if (k < 0 || k > MatchClock().stage || i >= InStage(k).Length / 2) return Fail(-22);
		JsonObject[] fighters = InStage(k);
		JsonArray chips = (JsonArray)CrossWar()["chips"];
		return Ok(new JsonObject {
			["racedetail"] = new JsonObject { ["race"] = Races[k], ["chiptype1"] = (int)chips[0], ["chiptype2"] = (int)chips[1] },
			["fightdetail"] = new JsonObject { ["id"] = FightId(k, i), ["attacker"] = Str(fighters[2 * i]["uid"]), ["defender"] = Str(fighters[2 * i + 1]["uid"]), ["fightdata"] = FightData(k, i) },
			["guessdetail"] = MyGuessOn(Races[k])?.DeepClone() });
	}

	// The battle report of a round fought (report id = 10 × fight id + round).
	static JsonObject WarReport(int id)
	{
		int k = id / 1000 - 1, i = id / 10 % 100, n = id % 10;
		if (k < 0 || k > 4 || n < 1 || n > Fought(k) || i >= InStage(k).Length / 2) return null;
		bool won;
		return WarBattle(InStage(k)[2 * i], InStage(k)[2 * i + 1], out won);
	}

	// An entrant's line-up as uploaded: the role itself first, then its heroes (id, name, isRole, stars, quality,
	// strengthen, level, power, career, soul, head picture).
	static JsonArray HeroInfo(JsonObject e)
	{
		JsonArray info = new JsonArray(new JsonArray(Str(e["uid"]), Str(e["nickname"]), 1, 0, 1, 0, (int)e["level"], (int)e["power"], 1, "", "{}"));
		JsonObject role = e["user_id"] == null ? null : Obj("roles").Select(r => (JsonObject)r.Value).First(r => (int)r["user_id"] == (int)e["user_id"]);
		foreach (JsonNode h in (JsonArray)role?["crossHeroes"] ?? new JsonArray())
		{
			JsonObject sample = (JsonObject)Obj("samples")[Str(h["sampleId"])];
			if ((int)sample["isRole"] == 0)
				info.Add(new JsonArray(Str(h["id"]), Str(sample["name"]), 0, (int)h["star"], (int)sample["quality"], (int)h["strengthLevel"], 0, 0, (int)sample["career"], "",
					"{\"X\":" + (int)sample["headX"] + ",\"Y\":" + (int)sample["headY"] + "}"));
		}
		return info;
	}

	static JsonObject MyRecord(JsonObject data)
	{
		JsonArray fights = new JsonArray();
		foreach (var (k, i) in MyFights())
		{
			JsonObject[] fighters = InStage(k);
			string winner = Str(StageWinner(k, i)["uid"]);
			fights.Add(new JsonObject { [Races[k]] = new JsonArray(Enumerable.Range(1, Fought(k)).Select(n => (JsonNode)new JsonObject {
				["id"] = 10 * FightId(k, i) + n, ["attacker"] = Str(fighters[2 * i]["uid"]), ["defender"] = Str(fighters[2 * i + 1]["uid"]), ["winner"] = winner }).ToArray()) });
		}
		return Ok(new JsonObject { ["fightinfo"] = fights, ["userinfo"] = UserInfo() });
	}

	static JsonArray Guesses() => (JsonArray)(Me()["crossGuesses"] ??= new JsonArray());

	static JsonNode MyGuessOn(string race) => Guesses().FirstOrDefault(g => Str(g["race"]) == race);

	// The role's guesses with their fights so far (the winner once the three rounds are fought).
	static JsonObject MyGuesses()
	{
		JsonArray list = new JsonArray();
		foreach (JsonNode g in Guesses())
		{
			int k = Array.IndexOf(Races, Str(g["race"])), i = (int)g["fight"] % 100;
			JsonObject guess = (JsonObject)g.DeepClone();
			guess["fightdata"] = FightData(k, i);
			guess["winner"] = Fought(k) == 3 ? Str(StageWinner(k, i)["uid"]) : null;
			list.Add(guess);
		}
		return new JsonObject { ["guessinfo"] = list };
	}

	// The stages the role has won, each with its reward and when it was received (0: not yet).
	static JsonObject MyPrizes()
	{
		JsonObject taken = (JsonObject)(Me()["crossPrizes"] ??= new JsonObject());
		return new JsonObject { ["rewardinfo"] = new JsonArray(MyFights().Where(f => Fought(f.k) == 3 && Str(StageWinner(f.k, f.i)["uid"]) == Uid(userId))
			.Select(f => (JsonNode)new JsonObject { ["id"] = f.k + 1, ["winner"] = Uid(userId), ["race"] = Races[f.k], ["type"] = "A", ["rewardtime"] = (long?)taken[Races[f.k]] ?? 0 }).ToArray()) };
	}

	// Sign-up: only in the sign-up time (-9), once (-8).
	static JsonObject SignUp(JsonObject data)
	{
		if (MatchClock().stage >= 0) return Fail(-9);
		if (Applied()) return Fail(-8);
		((JsonArray)CrossWar()["applied"]).Add(userId);
		return Ok(null);
	}

	// The line-up's heroes go up as the role's set for the war: signed up only (-10), not when out (-7).
	static JsonObject UploadHeroes(JsonObject data)
	{
		if (!Applied()) return Fail(-10);
		if (MatchClock().stage >= 0 && MyStatus() == "out") return Fail(-7);
		JsonObject me = Me();
		string[] lineup = ((JsonArray)me["lineup"]).Select(Str).ToArray();
		me["crossHeroes"] = new JsonArray(((JsonArray)me["heros"]).Where(h => lineup.Contains(Str(h["id"]))).Select(h => h.DeepClone()).ToArray());
		return Ok(null);
	}

	// A guess on a fight of the stage now, before its first round (-20), one a stage (-18), with the chips paid in copper (-23).
	static JsonObject PlaceGuess(JsonObject data)
	{
		var (stage, round) = MatchClock();
		int k = Array.IndexOf(Races, Str(data["race"])), chips = (int)CrossWar()["chips"][(int)data["chiptype"] - 1];
		if (k != stage || round > 0) return Fail(-20);
		if (MyGuessOn(Races[k]) != null) return Fail(-18);
		JsonObject me = Me();
		if ((int)me["copper"] < chips) return Fail(-23);
		me["copper"] = (int)me["copper"] - chips;
		Guesses().Add(new JsonObject { ["id"] = Guesses().Count + 1, ["fight"] = (int)data["id"], ["race"] = Races[k], ["type"] = "A", ["guesswinner"] = Str(data["guesswinner"]), ["chips"] = chips, ["rewardtime"] = 0L });
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// A won guess pays twice its chips once: not before the fight is over (-14), not twice (-16), not when lost (-17).
	static JsonObject GuessPrize(JsonObject data)
	{
		JsonNode guess = Guesses().FirstOrDefault(g => (int)g["id"] == (int)data["id"]);
		if (guess == null) return Fail(-22);
		JsonNode shown = ((JsonArray)MyGuesses()["guessinfo"]).First(g => (int)g["id"] == (int)guess["id"]);
		if (shown["winner"] == null) return Fail(-14);
		if ((long)guess["rewardtime"] != 0) return Fail(-16);
		if (Str(shown["winner"]) != Str(guess["guesswinner"])) return Fail(-17);
		JsonObject me = Me(), rewards = new JsonObject { ["copper"] = 2 * (int)guess["chips"] };
		me["copper"] = (int)me["copper"] + 2 * (int)guess["chips"];
		guess["rewardtime"] = Now() / 1000;
		JsonObject content = MyGuesses();
		content["rewardsResult"] = rewards;
		return Ok(content);
	}

	// A won stage's reward once: only for a stage won (-15), not twice (-16).
	static JsonObject WarPrize(JsonObject data)
	{
		JsonNode prize = ((JsonArray)MyPrizes()["rewardinfo"]).FirstOrDefault(p => (int)p["id"] == (int)data["id"]);
		if (prize == null) return Fail(-15);
		if ((long)prize["rewardtime"] != 0) return Fail(-16);
		JsonObject me = Me(), rewards = Reward(me, CrossWar()["reward"]);
		me["crossPrizes"][Str(prize["race"])] = Now() / 1000;
		JsonObject content = MyPrizes();
		content["rewardsResult"] = rewards;
		return Ok(content);
	}
}

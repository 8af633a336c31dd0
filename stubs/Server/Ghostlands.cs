// Stand-in for the game's PHP server: the ghost lands (66_*). Layers of eight gates (state.json "ghostlands"); a gate
// opens when the one before it is passed. Entering a gate takes one of the day's entries (more are bought with gold)
// and sets its five ghosts at random star levels, which the role may draw again (free a few times, then for gold) or
// raise all to five stars for gold. The ghosts are fought in turn, a win pays by the ghost's stars, and the last win
// passes the gate at its lowest star level, for the gate's goods. The stars of the passed gates earn the star
// rewards, a layer passed whole its layer reward; the ranking orders the roles by their stars. Not the real rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterGhostlands()
	{
		codes["66_1"] = OpenGhostlands;
		codes["66_6"] = data => { Ghost().Remove("run"); return Ok(GhostInfo()); }; // leaving a gate gives up its ghosts
		codes["66_9"] = TurnGhostPage;
		codes["66_2"] = EnterGate;
		codes["66_4"] = data => RefreshGhosts(false);
		codes["66_5"] = data => RefreshGhosts(true);
		codes["66_3"] = FightGhost;
		codes["66_8"] = BuyEntry;
		codes["66_11"] = data => Reply(StarRewards());
		codes["66_12"] = ReceiveStarReward;
		codes["66_13"] = ReceiveLayerReward;
		codes["66_14"] = data => Reply(GhostRanking());
	}

	// The role's ghost lands: its passed gates (stars of each), the day's entries, buys and free refreshes, the rewards
	// taken, the layer shown and the gate it is in (run).
	static JsonObject Ghost()
	{
		JsonObject me = Me(), cfg = Cfg("ghostlands");
		JsonObject g = (JsonObject)(me["ghostlands"] ??= new JsonObject());
		g["passed"] ??= new JsonObject();
		g["entries"] ??= (int)cfg["entries"];
		g["buys"] ??= (int)cfg["buys"];
		g["free"] ??= (int)cfg["freeRefresh"];
		g["drawn"] ??= new JsonArray();
		g["chapter"] ??= 1;
		return g;
	}

	// Opens on the layer of the role's first gate not passed (the last layer when all are).
	static JsonObject OpenGhostlands(JsonObject data)
	{
		JsonObject g = Ghost();
		int layers = (int)Cfg("ghostlands")["layers"], open = Enumerable.Range(1, 8 * layers).FirstOrDefault(n => GateState(g, n) == "OPEN");
		g["chapter"] = open == 0 ? layers : (open + 7) / 8;
		return Ok(GhostInfo());
	}

	static string GateState(JsonObject g, int n) => g["passed"]["ghostpass:" + n] != null ? "PASSED" : n == 1 || g["passed"]["ghostpass:" + (n - 1)] != null ? "OPEN" : "CLOSE";

	static int GhostStars(JsonObject role) => role["ghostlands"]?["passed"] is JsonObject p ? p.Sum(x => (int)x.Value) : 0;

	static bool Drawn(JsonObject g, string id) => ((JsonArray)g["drawn"]).Any(d => Str(d) == id);

	static JsonObject CountVo(JsonObject g) => new JsonObject { ["goldCost"] = (int)Cfg("ghostlands")["buyGold"], ["leftenterCount"] = (int)g["entries"], ["leftbuyCount"] = (int)g["buys"] };

	// The layer shown: its gates, the role's stars and rank, the layer reward and the entries.
	static JsonObject GhostInfo()
	{
		JsonObject g = Ghost();
		int c = (int)g["chapter"];
		JsonArray gates = new JsonArray(Enumerable.Range(8 * c - 7, 8).Select(n => (JsonNode)new JsonObject { ["passId"] = "ghostpass:" + n, ["state"] = GateState(g, n), ["maxStarLv"] = (int?)g["passed"]["ghostpass:" + n] ?? 0 }).ToArray());
		int rank = GhostRanking().Select(r => Str(r["PlayerName"])).ToList().IndexOf(Str(Me()["nickname"])) + 1;
		return new JsonObject { ["passInfos"] = gates, ["leftTime"] = 0, ["starLv"] = GhostStars(Me()), ["rank"] = rank, ["chapterId"] = "chapter:" + c,
			["rewardVo"] = new JsonObject { ["canDraw"] = gates.All(p => Str(p["state"]) == "PASSED"), ["hasDraw"] = Drawn(g, "chapter:" + c) }, ["countVo"] = CountVo(g) };
	}

	static JsonObject TurnGhostPage(JsonObject data)
	{
		JsonObject g = Ghost();
		int c = (int)g["chapter"] + (int)data["sign"];
		if (c < 1 || c > (int)Cfg("ghostlands")["layers"]) return Fail(-11);
		g["chapter"] = c;
		return Ok(GhostInfo());
	}

	static JsonObject EnterGate(JsonObject data)
	{
		JsonObject me = Me(), g = Ghost();
		string id = Str(data["passId"]);
		if (GateState(g, int.Parse(id.Split(':')[1])) == "CLOSE") return Fail(-9);
		if ((int)g["entries"] <= 0) return Fail(-10);
		g["entries"] = (int)g["entries"] - 1;
		JsonNode[] nodes = ((JsonArray)Cfg("ghostlands")["ghosts"]).Select((x, i) => (JsonNode)new JsonObject { ["nodeId"] = Str(x["id"]), ["starLv"] = dice.Next(1, 6), ["state"] = i == 0 ? "OPEN" : "CLOSE" }).ToArray();
		g["run"] = new JsonObject { ["passId"] = id, ["nodes"] = new JsonArray(nodes) };
		return Ok(new JsonObject { ["passVo"] = PassVo(g), ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// The gate the role is in: its ghosts (none left when it is passed), its star level, the goods it gives and how
	// many, the refresh prices and the last who drew five stars at random and who paid for them.
	static JsonObject PassVo(JsonObject g)
	{
		JsonObject cfg = Cfg("ghostlands"), run = (JsonObject)g["run"];
		JsonArray nodes = (JsonArray)run["nodes"];
		int star = nodes.Min(n => (int)n["starLv"]);
		JsonNode records = Obj("ghostRecords")[Str(run["passId"])];
		return new JsonObject { ["passId"] = Str(run["passId"]), ["nodeInfos"] = nodes.All(n => Str(n["state"]) == "PASSED") ? new JsonArray() : nodes.DeepClone(), ["leftTime"] = 0,
			["starLv"] = star, ["goldCost"] = (int)cfg["refreshGold"], ["fiveStarGold"] = (int)cfg["fiveStarGold"], ["freeCount"] = (int)g["free"], ["amount"] = star * (int)cfg["amount"],
			["items"] = cfg["items"].DeepClone(), ["randomStarDown"] = records?["random"]?.DeepClone(), ["fiveStarDown"] = records?["five"]?.DeepClone() };
	}

	static JsonObject RefreshGhosts(bool five)
	{
		JsonObject me = Me(), g = Ghost(), cfg = Cfg("ghostlands");
		if (g["run"] == null) return Fail(-7);
		int cost = five ? (int)cfg["fiveStarGold"] : (int)g["free"] > 0 ? 0 : (int)cfg["refreshGold"];
		if ((int)me["gold"] < cost) return Fail(-2);
		if (!five && cost == 0) g["free"] = (int)g["free"] - 1;
		me["gold"] = (int)me["gold"] - cost;
		JsonNode[] left = ((JsonArray)g["run"]["nodes"]).Where(n => Str(n["state"]) != "PASSED").ToArray();
		foreach (JsonNode n in left) n["starLv"] = five ? 5 : dice.Next(1, 6);
		if (left.All(n => (int)n["starLv"] == 5))
			((JsonObject)(Obj("ghostRecords")[Str(g["run"]["passId"])] ??= new JsonObject()))[five ? "five" : "random"] = new JsonObject { ["playerName"] = Str(me["nickname"]), ["playerLevel"] = (int)me["level"], ["date"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
		return Ok(new JsonObject { ["passVo"] = PassVo(g), ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// The open ghost of the gate, its strength times its stars; the last win passes the gate.
	static JsonObject FightGhost(JsonObject data)
	{
		JsonObject me = Me(), g = Ghost(), cfg = Cfg("ghostlands");
		JsonArray nodes = (JsonArray)g["run"]?["nodes"];
		JsonNode node = nodes?.FirstOrDefault(n => Str(n["nodeId"]) == Str(data["nodeId"]) && Str(n["state"]) == "OPEN");
		if (node == null) return Fail(-7);
		JsonNode ghost = ((JsonArray)cfg["ghosts"]).First(x => Str(x["id"]) == Str(node["nodeId"]));
		int star = (int)node["starLv"];
		bool won;
		JsonObject report = Battle(me, Str(ghost["enemy"]), Str(ghost["model"]), star * (int)ghost["hp"], star * (int)ghost["attack"], out won);
		JsonObject reward = new JsonObject(), passed = null;
		if (won)
		{
			reward = Reward(me, new JsonObject { ["copper"] = star * (int)cfg["copper"], ["exp"] = star * (int)cfg["exp"] });
			node["state"] = "PASSED";
			int i = nodes.IndexOf(node);
			if (i + 1 < nodes.Count) nodes[i + 1]["state"] = "OPEN";
			else
			{
				string id = Str(g["run"]["passId"]);
				star = nodes.Min(n => (int)n["starLv"]);
				g["passed"][id] = Math.Max(star, (int?)g["passed"][id] ?? 0);
				passed = Reward(me, new JsonObject { ["goods"] = new JsonArray(((JsonArray)cfg["items"]).Select(x => (JsonNode)new JsonObject { ["id"] = Str(x), ["num"] = star * (int)cfg["amount"] }).ToArray()) });
			}
		}
		JsonObject vo = PassVo(g);
		if (passed != null) g.Remove("run");
		return Ok(new JsonObject { ["passVo"] = vo, ["battleReport"] = report.ToJsonString(), ["nodeRewardResult"] = reward, ["remainHp"] = (int)me["hpPack"], ["passRewardResult"] = passed });
	}

	// Gives the role a reward (copper, gold, exp, goods) and returns it as the client reads it.
	static JsonObject BuyEntry(JsonObject data)
	{
		JsonObject me = Me(), g = Ghost();
		int cost = (int)Cfg("ghostlands")["buyGold"];
		if ((int)g["buys"] <= 0) return Fail(-15);
		if (!Pay(me, cost)) return Fail(-12);
		g["buys"] = (int)g["buys"] - 1;
		g["entries"] = (int)g["entries"] + 1;
		return Ok(new JsonObject { ["leftTime"] = 0, ["countVo"] = CountVo(g), ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	static JsonArray StarRewards()
	{
		JsonObject g = Ghost();
		int stars = GhostStars(Me());
		return new JsonArray(((JsonArray)Cfg("ghostlands")["starRewards"]).Select(r => (JsonNode)new JsonObject { ["id"] = Str(r["id"]), ["canDraw"] = stars >= (int)r["stars"], ["hasDraw"] = Drawn(g, Str(r["id"])) }).ToArray());
	}

	static JsonObject ReceiveStarReward(JsonObject data)
	{
		JsonObject me = Me(), g = Ghost();
		string id = Str(data["id"]);
		JsonNode vo = StarRewards().FirstOrDefault(r => Str(r["id"]) == id);
		if (vo == null || !(bool)vo["canDraw"] || (bool)vo["hasDraw"]) return Fail(-14);
		((JsonArray)g["drawn"]).Add(id);
		JsonNode reward = ((JsonArray)Cfg("ghostlands")["starRewards"]).First(r => Str(r["id"]) == id)["reward"];
		return Ok(new JsonObject { ["RewardResult"] = Reward(me, reward), ["list"] = StarRewards() });
	}

	static JsonObject ReceiveLayerReward(JsonObject data)
	{
		JsonObject me = Me(), g = Ghost();
		string id = Str(data["areaId"]);
		int c = int.Parse(id.Split(':')[1]);
		if (Enumerable.Range(8 * c - 7, 8).Any(n => GateState(g, n) != "PASSED") || Drawn(g, id)) return Fail(-14);
		((JsonArray)g["drawn"]).Add(id);
		return Ok(new JsonObject { ["RewardResult"] = Reward(me, Cfg("ghostlands")["layerRewards"][id]) });
	}

	// The roles with stars, the most first: name, level, strength (its fighting hp) and stars.
	static JsonArray GhostRanking() => new JsonArray(Obj("roles").Select(r => (JsonObject)r.Value).Where(r => GhostStars(r) > 0).OrderByDescending(GhostStars)
		.Select(r => (JsonNode)new JsonObject { ["PlayerName"] = Str(r["nickname"]), ["playerLevel"] = (int)r["level"], ["playerStrength"] = 100 * (int)r["level"], ["totalStar"] = GhostStars(r) }).ToArray());
}

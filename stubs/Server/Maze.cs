// Stand-in for the game's PHP server: the maze (63_*). The role walks a ring of tiles (state.json "maze" map: 0 a
// guard, 1 the boss, 4 an empty tile) with moves a day, thrown with a die or chosen for gold (the help dice). A guard
// stops the role until it is beaten (a key beats it for sure; a lost fight cools the role down); the boss keeps the hp
// it lost and cools the role down after each lost fight. Passing the ring's end opens the next maze and readies the
// chest; gold clears a maze at once, buys moves and keys and ends the cool-downs. Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterMaze()
	{
		codes["63_1"] = data => Ok(MazeInfo());
		codes["63_2"] = data => MazeDice(0);
		codes["63_3"] = data => MazeDice((int)data["num"]);
		codes["63_4"] = BreakMaze;
		codes["63_5"] = AttackMazeBoss;
		codes["63_7"] = data => (int)MyMaze()["isGetReward"] != 1 ? Fail(-1) : Ok(MazeChest(Me(), MyMaze()));
		codes["63_9"] = MazeRanking;
		codes["63_10"] = data => MazeBuy("clearCount", 6, 0, m => m["coolEnd"] = 0L, "clearCount", "coolTime");
		codes["63_11"] = data => MazeBuy("clearBossCount", 2, 0, m => m["bossCoolEnd"] = 0L, "clearBossCount", "bossCoolTime");
		codes["63_12"] = data => MazeBuy("buyItemCount", 5, 5, m => m["itemCount"] = (int)m["itemCount"] + 1, "buyItemCount", "itemCount");
		codes["63_13"] = data => MazeBuy("buyActionCount", 5, 5, m => m["actionCount"] = (int)m["actionCount"] + 1, "buyActionCount", "actionCount");
		codes["63_14"] = MazeGoldClearance;
	}

	// The server's clock (ms); the Player that runs the server gives it the game's clock.
	public static Func<long> Now = () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

	static long MazeLeft(JsonObject m, string end) => Math.Max(0, (long)m[end] - Now());

	static JsonObject MazeFoe(string name) => (JsonObject)Cfg("maze")[name];

	// The role's maze, made the first time it is asked for.
	static JsonObject MyMaze()
	{
		JsonObject cfg = Cfg("maze");
		return (JsonObject)(Me()["maze"] ??= new JsonObject { ["current"] = 0, ["mapId"] = 1, ["actionCount"] = (int)cfg["actions"], ["itemCount"] = (int)cfg["keys"],
			["isGetReward"] = 0, ["actionState"] = 1, ["coolEnd"] = 0L, ["bossCoolEnd"] = 0L, ["bossHp"] = (int)MazeFoe("boss")["hp"],
			["buyItemCount"] = 0, ["buyActionCount"] = 0, ["clearCount"] = 0, ["clearBossCount"] = 0 });
	}

	static JsonObject MazeInfo()
	{
		JsonObject m = MyMaze(), boss = MazeFoe("boss");
		JsonObject info = Pick(m, "current", "mapId", "actionCount", "itemCount", "isGetReward", "actionState", "buyItemCount", "buyActionCount", "clearCount", "clearBossCount", "bossHp");
		info["coolTime"] = MazeLeft(m, "coolEnd");
		info["bossCoolTime"] = MazeLeft(m, "bossCoolEnd");
		info["data"] = Cfg("maze")["map"].ToJsonString();
		info["oneKeyGold"] = (int)Cfg("maze")["oneKeyGold"];
		info["bossMaxHp"] = (int)boss["hp"];
		info["bossId"] = Str(boss["id"]);
		return info;
	}

	// The chest of a passed maze: its reward, and the next maze's chest is not ready yet.
	static JsonObject MazeChest(JsonObject me, JsonObject m)
	{
		m["isGetReward"] = 0;
		return Reward(me, Cfg("maze")["chest"]);
	}

	// A throw of the die (num 0) or the help dice's chosen number, for gold: the role moves on and meets its tile.
	static JsonObject MazeDice(int num)
	{
		JsonObject me = Me(), m = MyMaze(), cfg = Cfg("maze"), boss = MazeFoe("boss");
		JsonArray map = (JsonArray)cfg["map"];
		if ((int)m["isGetReward"] == 1) return Fail(-6);
		if ((int)m["actionState"] == 2 && MazeLeft(m, "coolEnd") > 0) return Fail(-4);
		if ((int)m["actionCount"] <= 0) return Fail(-1);
		if (num > 0 && !Pay(me, (int)cfg["helpGold"])) return Fail(-7);
		int move = num > 0 ? num : dice.Next(1, 7), to = (int)m["current"] + move;
		bool passed = to >= map.Count;
		if (passed)
		{
			to -= map.Count;
			m["mapId"] = (int)m["mapId"] + 1;
			m["isGetReward"] = 1;
		}
		int tile = (int)map[to];
		m["current"] = to;
		m["actionCount"] = (int)m["actionCount"] - 1;
		m["actionState"] = tile <= 2 ? 0 : 1;
		JsonObject step = Pick(m, "actionCount", "itemCount");
		step["state"] = (int)m["actionState"];
		step["coolTime"] = 0;
		step["move"] = move;
		string kind = tile == 0 ? "FIGHT" : tile <= 2 ? "BOSS" : "INIT";
		if (tile == 0) step["bossId"] = Str(MazeFoe("guard")["id"]);
		if (kind == "BOSS")
		{
			m["bossHp"] = (int)boss["hp"];
			step["bossMaxHp"] = (int)boss["hp"];
			step["bossId"] = Str(boss["id"]);
		}
		JsonObject content = new JsonObject { [kind] = step };
		if (num > 0) content["PURSE"] = Pick(me, "gold", "copper", "geste");
		if (passed) Push(userId, "63_-1", Ok(MazeInfo()));
		return Ok(content);
	}

	// The guard's fight; with a key (isItem) the guard cannot hit back.
	static JsonObject BreakMaze(JsonObject data)
	{
		JsonObject me = Me(), m = MyMaze(), guard = MazeFoe("guard");
		bool key = (bool)data["isItem"], won;
		if (key && (int)m["itemCount"] <= 0) return Fail(-1);
		if (key) m["itemCount"] = (int)m["itemCount"] - 1;
		string report = Battle(me, Str(guard["name"]), Str(guard["model"]), (int)guard["hp"], key ? 0 : (int)guard["attack"], out won).ToJsonString();
		m["actionState"] = won ? 1 : 2;
		if (won) return Ok(new JsonObject { ["reward"] = Reward(me, guard["reward"]), ["itemCount"] = (int)m["itemCount"], ["battleReport"] = report });
		m["coolEnd"] = Now() + (int)Cfg("maze")["coolTime"];
		return new JsonObject { ["code"] = -2, ["content"] = new JsonObject { ["coolTime"] = MazeLeft(m, "coolEnd"), ["battleReport"] = report } };
	}

	// The boss's fight: it keeps the hp it lost; a lost fight cools the role down, a won one gives its reward.
	static JsonObject AttackMazeBoss(JsonObject data)
	{
		JsonObject me = Me(), m = MyMaze(), boss = MazeFoe("boss");
		if (MazeLeft(m, "bossCoolEnd") > 0) return Fail(-1);
		JsonObject report = Battle(me, Str(boss["name"]), Str(boss["model"]), (int)m["bossHp"], (int)boss["attack"], out bool won);
		int dealt = -((JsonArray)report["content"]["round"][0]["content"]["action"]).Select(a => a["ACTION_EXECUTE"]).Where(a => Str(a["owner"]) == "role").Sum(a => (int)a["content"][0]["value"]["hp"]);
		JsonObject content = new JsonObject { ["bossHp"] = (int)m["bossHp"] - dealt, ["battleReport"] = report.ToJsonString() };
		if (won)
		{
			m["actionState"] = 1;
			m["clearBossCount"] = 0;
			m["bossHp"] = (int)boss["hp"];
			content["reward"] = Reward(me, boss["reward"]);
		}
		else
		{
			m["bossHp"] = content["bossHp"].DeepClone();
			m["bossCoolEnd"] = Now() + (int)Cfg("maze")["bossCoolTime"];
		}
		content["bossCoolTime"] = MazeLeft(m, "bossCoolEnd");
		return Ok(content);
	}

	// The players who went deepest into the maze (the role and the state's rivals).
	static JsonObject MazeRanking(JsonObject data)
	{
		JsonObject me = Me();
		var all = ((JsonArray)Cfg("maze")["rivals"]).Select(r => (Name: Str(r["nickname"]), Maze: (int)r["mapId"])).Append((Name: Str(me["nickname"]), Maze: (int)MyMaze()["mapId"]));
		return Reply(new JsonArray(all.OrderByDescending(r => r.Maze).Take(3).Select((r, i) => (JsonNode)new JsonObject { ["order"] = i + 1, ["nickname"] = r.Name, ["mapId"] = r.Maze }).ToArray()));
	}

	// Something bought with gold: the price grows with the times bought today (count), at least the least price.
	static JsonObject MazeBuy(string count, int least, int step, Action<JsonObject> buy, params string[] shown)
	{
		JsonObject me = Me(), m = MyMaze();
		int bought = (int)m[count];
		if (!Pay(me, Math.Max(step > 0 ? bought * step : bought, least))) return Fail(-1);
		m[count] = bought + 1;
		buy(m);
		JsonObject content = new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste") };
		foreach (string k in shown) content[k] = k.EndsWith("Time") ? 0 : (int)m[k];
		return Ok(content);
	}

	// One-key clearance: gold passes the maze at once, gives its chest and opens the next one.
	static JsonObject MazeGoldClearance(JsonObject data)
	{
		JsonObject me = Me(), m = MyMaze(), cfg = Cfg("maze");
		if ((int)m["isGetReward"] == 1) return Fail(-3);
		if (!Pay(me, (int)cfg["oneKeyGold"])) return Fail(-1);
		JsonObject purse = Pick(me, "gold", "copper", "geste");
		JsonObject reward = MazeChest(me, m);
		m["mapId"] = (int)m["mapId"] + 1;
		m["current"] = 0;
		m["actionState"] = 1;
		m["coolEnd"] = 0L;
		m["bossHp"] = (int)MazeFoe("boss")["hp"];
		Push(userId, "63_-1", Ok(MazeInfo()));
		return Ok(new JsonObject { ["oneKeyGold"] = (int)cfg["oneKeyGold"], ["purse"] = purse, ["reward"] = reward });
	}
}

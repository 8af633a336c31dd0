// Stand-in for the game's PHP server: the point-hero lottery (91_*). A draw (a few a day) puts five heroes of the
// state's pool on the board; changing the picked ones costs gold; the reward follows how many of the five are alike
// (the patterns of rr.sql's sh_generalpatternsample, "pattern:1" for all different to "pattern:5" for five alike).
// Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterPointHero()
	{
		codes["91_1"] = data => Ok(PointHeroInfo());
		codes["91_2"] = StartPointHero;
		codes["91_3"] = ChangePointHero;
		codes["91_4"] = PointHeroReward;
	}

	static JsonObject MyPointHero() => (JsonObject)(Me()["pointHero"] ??= new JsonObject { ["generalNums"] = new JsonArray(), ["residue"] = (int)Cfg("pointHero")["draws"] });

	static JsonObject PointHeroInfo()
	{
		JsonObject mine = MyPointHero(), info = (JsonObject)mine.DeepClone();
		info["expendGolds"] = (int)Cfg("pointHero")["changeGold"];
		JsonArray nums = (JsonArray)mine["generalNums"];
		if (nums.Count > 0) info["rewardFixed"] = "pattern:" + nums.GroupBy(n => Str(n)).Max(g => g.Count());
		return info;
	}

	static JsonNode DrawHero()
	{
		JsonArray heroes = (JsonArray)Cfg("pointHero")["heroes"];
		return heroes[dice.Next(heroes.Count)].DeepClone();
	}

	static JsonObject StartPointHero(JsonObject data)
	{
		JsonObject mine = MyPointHero();
		if ((int)mine["residue"] <= 0) return Fail(-1);
		mine["residue"] = (int)mine["residue"] - 1;
		mine["generalNums"] = new JsonArray(Enumerable.Range(0, 5).Select(i => DrawHero()).ToArray());
		return Ok(PointHeroInfo());
	}

	// Draws again the heroes whose flag is 1 ("1,0,0,1,0").
	static JsonObject ChangePointHero(JsonObject data)
	{
		JsonObject me = Me(), mine = MyPointHero();
		string[] flags = (Str(data["changeStatus"]) ?? "").Split(',');
		if (!flags.Contains("1")) return Fail(-3);
		int cost = (int)Cfg("pointHero")["changeGold"];
		if (!Pay(me, cost)) return Fail(-2);
		JsonArray nums = (JsonArray)mine["generalNums"];
		for (int i = 0; i < nums.Count && i < flags.Length; i++)
			if (flags[i] == "1") nums[i] = DrawHero();
		JsonObject info = PointHeroInfo();
		info["purse"] = Pick(me, "gold", "copper", "geste");
		return Ok(info);
	}

	static JsonObject PointHeroReward(JsonObject data)
	{
		JsonObject me = Me(), mine = MyPointHero(), info = PointHeroInfo();
		if (((JsonArray)mine["generalNums"]).Count == 0) return Fail(-1);
		JsonObject pattern = (JsonObject)Cfg("pointHero")["rewards"][Str(info["rewardFixed"])];
		me["copper"] = (int)me["copper"] + (int)pattern["copper"];
		me["geste"] = (int)me["geste"] + (int)pattern["geste"];
		mine["generalNums"] = new JsonArray();
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["rewardFixed"] = Str(info["rewardFixed"]) });
	}
}

// Stand-in for the game's PHP server: the destiny (TianMing, 44_7 and 44_8). Each destiny fragment spent (the state's
// "tianMing" "fragment", from the bag) gives its "exp"; a level needs the level times "levelExp" and adds "gemPro" to
// the gem properties. A count the role does not have is refused (-1). Not the real game rules.
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterTianMing()
	{
		codes["44_8"] = data => Ok(TianMingInfo(Me()));
		codes["44_7"] = UpgradeTianMing;
	}

	// A role's level and exp of one growth (the destiny, the loyal heart), level 1 at first.
	static JsonObject Growth(JsonObject me, string key) => (JsonObject)(me[key] ??= new JsonObject { ["level"] = 1, ["exp"] = 0 });

	static JsonObject MyTianMing(JsonObject me) => Growth(me, "tianMing");

	// Exp gained: each level needs the level times levelExp, what is left counts towards the next.
	static void Grow(JsonObject growth, int gain, int levelExp)
	{
		int exp = (int)growth["exp"] + gain, level = (int)growth["level"];
		for (; exp >= level * levelExp; level++) exp -= level * levelExp;
		growth["level"] = level;
		growth["exp"] = exp;
	}

	static JsonObject TianMingInfo(JsonObject me)
	{
		JsonObject cfg = Cfg("tianMing");
		int level = (int)MyTianMing(me)["level"], gemPro = (int)cfg["gemPro"];
		return new JsonObject { ["Level"] = level, ["CurPro"] = (int)MyTianMing(me)["exp"], ["MaxPro"] = level * (int)cfg["levelExp"], ["CurGemPro"] = level * gemPro,
			["NextGemPro"] = (level + 1) * gemPro, ["CurTM"] = Amount(me, Str(cfg["fragment"])) };
	}

	static JsonObject UpgradeTianMing(JsonObject data)
	{
		JsonObject me = Me(), t = MyTianMing(me), cfg = Cfg("tianMing");
		string fragment = Str(cfg["fragment"]);
		int count = (int)data["count"];
		if (count <= 0 || count > Amount(me, fragment)) return Fail(-1);
		AddItem(me, fragment, -count);
		Grow(t, count * (int)cfg["exp"], (int)cfg["levelExp"]);
		JsonObject info = TianMingInfo(me);
		JsonObject gemBackpack = new JsonObject { ["buffLevel"] = (int)info["Level"], ["buffExp"] = (int)info["CurPro"], ["buffGemPro"] = (int)info["CurGemPro"], ["buffNextGemPro"] = (int)info["NextGemPro"],
			["buffMaxExp"] = (int)info["MaxPro"], ["buffTM"] = (int)info["CurTM"] };
		return Ok(new JsonObject { ["content"] = new JsonObject { ["gemBackpack"] = gemBackpack, ["vos"] = Pile(me, fragment) } });
	}
}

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

	static JsonObject MyTianMing(JsonObject me) => (JsonObject)(me["tianMing"] ??= new JsonObject { ["level"] = 1, ["exp"] = 0 });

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
		int exp = (int)t["exp"] + count * (int)cfg["exp"], level = (int)t["level"];
		for (; exp >= level * (int)cfg["levelExp"]; level++) exp -= level * (int)cfg["levelExp"];
		t["level"] = level;
		t["exp"] = exp;
		JsonObject info = TianMingInfo(me);
		JsonObject gemBackpack = new JsonObject { ["buffLevel"] = level, ["buffExp"] = exp, ["buffGemPro"] = (int)info["CurGemPro"], ["buffNextGemPro"] = (int)info["NextGemPro"],
			["buffMaxExp"] = (int)info["MaxPro"], ["buffTM"] = (int)info["CurTM"] };
		return Ok(new JsonObject { ["content"] = new JsonObject { ["gemBackpack"] = gemBackpack, ["vos"] = Pile(me, fragment) } });
	}
}

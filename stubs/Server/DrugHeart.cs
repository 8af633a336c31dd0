// Stand-in for the game's PHP server: the loyal heart (48_5 and 48_6). Each spirit pill spent (the state's
// "drugHeart" "pill", from the bag) gives its "exp"; a level needs the level times "levelExp" and adds "effect" per
// cent to the pill souls. A number the role does not have is refused (-1). Not the real game rules.
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterDrugHeart()
	{
		codes["48_5"] = data => Ok(DrugHeartInfo(Me()));
		codes["48_6"] = UpgradeDrugHeart;
	}

	static JsonObject MyDrugHeart(JsonObject me) => Growth(me, "drugHeart");

	static JsonObject DrugHeartInfo(JsonObject me)
	{
		JsonObject cfg = Cfg("drugHeart");
		int level = (int)MyDrugHeart(me)["level"], effect = (int)cfg["effect"];
		return new JsonObject { ["DXLv"] = level, ["CurDXExp"] = (int)MyDrugHeart(me)["exp"], ["MaxDXExp"] = level * (int)cfg["levelExp"], ["CurDXLv"] = level * effect + "%",
			["NxtDXLv"] = (level + 1) * effect + "%", ["CurLDNum"] = Amount(me, Str(cfg["pill"])), ["Tips"] = Str(cfg["tips"]) };
	}

	static JsonObject UpgradeDrugHeart(JsonObject data)
	{
		JsonObject me = Me(), heart = MyDrugHeart(me), cfg = Cfg("drugHeart");
		string pill = Str(cfg["pill"]);
		int num = (int)data["num"];
		if (num <= 0 || num > Amount(me, pill)) return Fail(-1);
		AddItem(me, pill, -num);
		Grow(heart, num * (int)cfg["exp"], (int)cfg["levelExp"]);
		return Ok(DrugHeartInfo(me));
	}
}

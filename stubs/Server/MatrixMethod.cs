// Stand-in for the game's PHP server: the matrix method of a line-up place (98_*). Each place (index) has four slots
// (attack, armor, health, speed), each at a level from 0 (not active yet) to the top; a level takes the matrix stones
// it needs from the bag. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterMatrixMethod()
	{
		codes["98_1"] = data => Ok(MatrixInfo(Me(), Str(data["index"])));
		codes["98_2"] = UpgradeMatrix;
	}

	// The levels of a place's four slots, all 0 the first time it is asked for.
	static JsonArray MyMatrix(JsonObject me, string index)
	{
		JsonObject all = (JsonObject)(me["matrix"] ??= new JsonObject());
		return (JsonArray)(all[index] ??= new JsonArray(0, 0, 0, 0));
	}

	static JsonObject MatrixItem(JsonNode level) => new JsonObject { ["id"] = Str(level["id"]), ["name"] = Str(Obj("samples")[Str(level["id"])]["name"]), ["desc2"] = Str(Obj("samples")[Str(level["id"])]["des"]) };

	// Each slot: its status ("active": not active yet, "max": at the top), now (its level's item and attribute) and
	// next (the next level's item, the stones it needs and the role has, its attribute).
	static JsonObject MatrixInfo(JsonObject me, string index)
	{
		JsonObject cfg = Cfg("matrix");
		JsonArray levels = (JsonArray)cfg["levels"], mine = MyMatrix(me, index), info = new JsonArray();
		for (int i = 0; i < 4; i++)
		{
			int lv = (int)mine[i];
			JsonObject slot = new JsonObject { ["type"] = Str(cfg["types"][i]), ["status"] = lv == 0 ? "active" : lv == levels.Count ? "max" : "upgrade",
				["now"] = new JsonObject { ["thisAttr"] = lv == 0 ? 0 : (int)levels[lv - 1]["attr"] } };
			if (lv > 0) slot["now"]["thisItemInfo"] = MatrixItem(levels[lv - 1]);
			if (lv < levels.Count) slot["next"] = new JsonObject { ["nextItemInfo"] = MatrixItem(levels[lv]), ["nextNeedCount"] = (int)levels[lv]["need"],
				["nextHasCount"] = Amount(me, Str(cfg["stone"])), ["nextAttr"] = (int)levels[lv]["attr"] };
			info.Add(slot);
		}
		return new JsonObject { ["matrixInfo"] = info };
	}

	// A slot (loc) of a place (index) up a level: -2 at the top, -1 without the stones it needs.
	static JsonObject UpgradeMatrix(JsonObject data)
	{
		JsonObject me = Me();
		string index = Str(data["index"]), stone = Str(Cfg("matrix")["stone"]);
		JsonArray levels = (JsonArray)Cfg("matrix")["levels"], mine = MyMatrix(me, index);
		int loc = int.Parse(Str(data["loc"])), lv = (int)mine[loc];
		if (lv >= levels.Count) return Fail(-2);
		int need = (int)levels[lv]["need"];
		if (Amount(me, stone) < need) return Fail(-1);
		AddItem(me, stone, -need);
		mine[loc] = lv + 1;
		JsonObject content = MatrixInfo(me, index);
		content["vos"] = Pile(me, stone);
		return Ok(content);
	}
}

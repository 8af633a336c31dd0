// Stand-in for the game's PHP server: the artifact (64_*), open to roles with modules.magical. A try takes the
// stones of its level's phase (bought with gold where the bag lacks them and the role asked so) and adds soul value;
// a full soul raises the artifact a level. An auto upgrade tries until it rises or runs short. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterArtifact()
	{
		codes["64_1"] = data => (bool)Me()["modules"]["magical"] ? Ok(ArtifactInfo(Me())) : Fail(-1);
		codes["64_3"] = UpgradeArtifact;
	}

	// The stone the next level takes: the top level's own, else the common one.
	static string Stone(JsonObject me) => (int)me["artifact"]["magicLevel"] + 1 >= (int)Cfg("artifact")["top"] ? Str(Cfg("artifact")["topStone"]) : Str(Cfg("artifact")["stone"]);

	static JsonObject ArtifactInfo(JsonObject me) => new JsonObject { ["magicLevel"] = (int)me["artifact"]["magicLevel"], ["magicValue"] = (int)me["artifact"]["magicValue"], ["itemNum"] = Amount(me, Stone(me)) };

	static JsonObject UpgradeArtifact(JsonObject data)
	{
		JsonObject me = Me(), art = (JsonObject)me["artifact"], cfg = Cfg("artifact");
		int level = (int)art["magicLevel"], failure = 0, success = 0, code = 0;
		bool auto = (int)data["hasAuto"] == 1, gold = (int)data["isCostGold"] == 1;
		if (level >= (int)cfg["top"]) return Fail(-3);
		JsonNode phase = cfg["phases"][(level - 1) / 6];
		string stone = Stone(me);
		while (true)
		{
			int num = (int)phase["num"], lack = System.Math.Max(0, num - Amount(me, stone)), cost = lack * (int)cfg["price"];
			if (lack > 0 && (!gold || cost > (int)me["gold"])) { code = gold ? -2 : -1; break; }
			me["gold"] = (int)me["gold"] - cost;
			AddItem(me, stone, lack - num);
			art["magicValue"] = (int)art["magicValue"] + (int)phase["gain"];
			if ((int)art["magicValue"] >= (int)phase["maxValue"]) { art["magicLevel"] = level + 1; art["magicValue"] = 0; success = 1; break; }
			failure++;
			if (!auto) break;
		}
		if (code == -1 && failure > 0) code = 0;
		if (code != 0 && failure == 0) return Fail(code);
		JsonObject content = ArtifactInfo(me);
		content["failure"] = failure;
		content["success"] = success;
		content["hasAuto"] = auto ? 1 : 0;
		content["purse"] = Pick(me, "gold", "copper", "geste");
		content["vos"] = Pile(me, stone);
		return new JsonObject { ["code"] = code, ["content"] = content };
	}
}

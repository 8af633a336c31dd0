// Stand-in for the game's PHP server: another player's lead hero (the first of its line-up) with the pieces it wears
// (4_6), as the check-equipment window shows it. A name that is no role is refused. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterPlayerPopup()
	{
		codes["4_6"] = CheckEnemy;
	}

	static JsonObject CheckEnemy(JsonObject data)
	{
		JsonObject role = RoleNamed(Str(data["name"]));
		if (role == null) return Fail(-1);
		JsonNode newRole = state["newRole"];
		string lead = ((JsonArray)(role["lineup"] ?? newRole["lineup"])).Select(Str).First(id => id != "");
		JsonObject info = Equipment(role, lead, new JsonArray());
		info["name"] = Str(role["nickname"]);
		info["level"] = (int)role["level"];
		info["hero"] = ((JsonArray)(role["heros"] ?? newRole["heros"])).First(h => Str(h["id"]) == lead).DeepClone();
		return Ok(info);
	}
}

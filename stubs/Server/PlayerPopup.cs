// Stand-in for the game's PHP server: what the player pop-up asks about another player — the player's lead hero (the
// first of its line-up) with the pieces it wears (4_6), and an invitation to the role's own guild (26_13). A player the
// ranking or the camp war lists without a role of his own shows a new role's lead hero at his level; any other name is
// refused. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterPlayerPopup()
	{
		codes["4_6"] = CheckEnemy;
		codes["26_13"] = data => MyGuild() == null ? Fail(-5) : RoleNamed(Str(data["name"])) == null ? Fail(-1) : Ok(new JsonObject { ["name"] = Str(data["name"]) });
	}

	static JsonObject CheckEnemy(JsonObject data)
	{
		JsonObject role = RoleNamed(Str(data["name"])) ?? ListedPlayer(Str(data["name"]));
		if (role == null) return Fail(-1);
		JsonNode newRole = state["newRole"];
		string lead = ((JsonArray)(role["lineup"] ?? newRole["lineup"])).Select(Str).First(id => id != "");
		JsonObject info = Equipment(role, lead, new JsonArray());
		info["name"] = Str(role["nickname"]);
		info["level"] = (int)role["level"];
		info["hero"] = ((JsonArray)(role["heros"] ?? newRole["heros"])).First(h => Str(h["id"]) == lead).DeepClone();
		return Ok(info);
	}

	static JsonObject ListedPlayer(string name) => CampPlayers().Concat(RankPlayers()).Where(p => Str(p["nickname"] ?? p["name"]) == name)
		.Select(p => new JsonObject { ["nickname"] = name, ["level"] = (int)p["level"] }).FirstOrDefault();
}

// Stand-in for the game's PHP server: the friend list (4_11 to 4_13). A role's friends are the user ids in its
// "friends"; the list starts with the role itself. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterFriends()
	{
		codes["4_11"] = data => Reply(new JsonArray(new[] { Me() }.Concat(Friends(Me()).Select(id => Obj("roles").Select(r => (JsonObject)r.Value).First(r => (int)r["user_id"] == (int)id))).Select(r => (JsonNode)Friend(r)).ToArray()));
		codes["4_12"] = AddFriend;
		codes["4_13"] = DeleteFriend;
	}

	static JsonArray Friends(JsonObject me) => (JsonArray)me["friends"];

	static JsonObject Friend(JsonObject role) => new JsonObject { ["playerId"] = (int)role["user_id"], ["nickname"] = Str(role["nickname"]), ["sex"] = (int)role["sex"],
		["loginState"] = role["online"] != null && (bool)role["online"] ? 1 : 0, ["location"] = Str(role["location"]) };

	static JsonObject AddFriend(JsonObject data)
	{
		JsonObject friend = RoleNamed(Str(data["inviteName"]));
		if (friend == null) return Fail(-3);
		if (Friends(Me()).Any(id => (int)id == (int)friend["user_id"])) return Fail(-5);
		Friends(Me()).Add((int)friend["user_id"]);
		return Ok(null);
	}

	static JsonObject DeleteFriend(JsonObject data)
	{
		JsonNode friend = Friends(Me()).FirstOrDefault(id => (int)id == (int)data["delPlayerId"]);
		if (friend == null) return Fail(-2);
		Friends(Me()).Remove(friend);
		return Ok(null);
	}
}

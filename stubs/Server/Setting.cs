// Stand-in for the game's PHP server: the settings page's questions (1002_102 commit, 1002_103 the role's list). A
// request signed as the question page signs it is the role's; an empty question is refused (-1007); a question is kept
// with the role, unanswered, and the list gives the role's questions with their answers. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterSetting()
	{
		codes["1002_102"] = CommitQuestion;
		codes["1002_103"] = data => Asker(data, "", "") is JsonObject role ? Reply(role["questions"]?.DeepClone() ?? new JsonArray()) : Fail(-5);
	}

	// The role of a signed request (null if the signature is wrong); content and type are the signed fields a commit adds.
	static JsonObject Asker(JsonObject data, string content, string type)
	{
		string sig = Sign("areaId=" + Str(data["areaId"]) + content + "&idfa=" + Str(data["idfa"]) + "&mac=" + Str(data["mac"]) + "&openid=" + Str(data["openid"]) + "&pf=" + Str(data["pf"]) + "&sessionid=" + Str(data["sessionid"]) + type + "&user_id=" + Str(data["user_id"]));
		return Str(data["sig"]) == sig ? (JsonObject)Obj("roles").Select(r => r.Value).FirstOrDefault(r => Str(r["user_id"]) == Str(data["user_id"])) : null;
	}

	static JsonObject CommitQuestion(JsonObject data)
	{
		string content = Str(data["content"]);
		JsonObject role = Asker(data, "&content=" + content, "&type=" + Str(data["type"]));
		if (role == null) return Fail(-5);
		if (string.IsNullOrEmpty(content)) return Fail(-1007);
		((JsonArray)(role["questions"] ??= new JsonArray())).Add(new JsonObject { ["question"] = content, ["answer"] = "" });
		return Ok(null);
	}
}

// Stand-in for the game's PHP server: the activity list (42_*). The activities of the state's "activity" with their
// state (Status 0 open, 1 ended, -1 not yet; the world boss's follows the boss's own time); a role joins an open
// activity once, and is then joined to it automatically (Auto). Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterActivity()
	{
		codes["42_1"] = data => Reply(Activities(Me()));
		codes["42_2"] = JoinActivity;
	}

	static JsonArray Activities(JsonObject me)
	{
		JsonArray list = new JsonArray();
		foreach (JsonNode a in (JsonArray)Cfg("activity")["list"])
		{
			JsonObject activity = (JsonObject)a.DeepClone();
			activity["Status"] = ActivityStatus(a);
			activity["Auto"] = ((JsonArray)me["activitiesJoined"]).Any(j => Str(j) == Str(a["Id"]));
			list.Add(activity);
		}
		return list;
	}

	static int ActivityStatus(JsonNode a)
	{
		if (Str(a["Id"]) != "activity:boss") return (int)a["Status"];
		JsonObject fight = Obj("bossFight"); // the boss's time runs from the first look at the boss
		return fight["endsAt"] == null || (int)fight["hp"] > 0 && (long)fight["endsAt"] > Now() ? 0 : 1;
	}

	static JsonObject JoinActivity(JsonObject data)
	{
		JsonObject me = Me();
		JsonNode a = ((JsonArray)Cfg("activity")["list"]).FirstOrDefault(x => Str(x["Id"]) == Str(data["huodongId"]));
		if (a == null || ActivityStatus(a) != 0) return Fail(-1);
		if (((JsonArray)me["activitiesJoined"]).Any(j => Str(j) == Str(a["Id"]))) return Fail(-2);
		((JsonArray)me["activitiesJoined"]).Add(Str(a["Id"]));
		return Reply(Activities(me));
	}
}

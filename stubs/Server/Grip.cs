// Stand-in for the game's PHP server: the servants (46_*). The state's "grip" masters say who serves whom (servant id:
// master id): a role with a master is a SLAVE, one with servants a KING, any other FREE. Every reply is the role's
// state: its identity, the players it may catch (all but itself and its servants), its guild mates who serve (to help)
// and a slave's master (the save list). Catching a king takes his first servant, any other player becomes the role's
// servant; help frees the guild mate, revolt frees the role. Not the real game rules.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterGrip()
	{
		codes["46_1"] = data => Ok(GripInfo());
		codes["46_3"] = data => { int robbed = Servants((int)data["playerId"]).FirstOrDefault(); Masters()[robbed != 0 ? robbed.ToString() : Str(data["playerId"])] = userId; return Ok(GripInfo()); };
		codes["46_7"] = data => { Masters().Remove(Str(data["playerId"])); return Ok(GripInfo()); };
		codes["46_13"] = data => { Masters().Remove(userId.ToString()); return Ok(GripInfo()); };
	}

	static JsonObject Masters() => (JsonObject)Cfg("grip")["masters"];

	static IEnumerable<int> Servants(int id) => Masters().Where(m => (int)m.Value == id).Select(m => int.Parse(m.Key));

	static string Identity(int id) => Masters().ContainsKey(id.ToString()) ? "SLAVE" : Servants(id).Any() ? "KING" : "FREE";

	// Every player (the roles, then the guilds' members) by id, with the id of its guild.
	static Dictionary<int, JsonObject> GripPeople()
	{
		Dictionary<int, JsonObject> people = new Dictionary<int, JsonObject>();
		foreach (JsonObject r in Obj("roles").Select(r => (JsonObject)r.Value))
			people[(int)r["user_id"]] = new JsonObject { ["playerId"] = (int)r["user_id"], ["name"] = Str(r["nickname"]), ["level"] = (int)r["level"], ["camp"] = (int?)r["campId"] ?? 0, ["gang"] = Str(r["gangId"]) };
		foreach (JsonObject g in GuildList())
			foreach (JsonObject m in (JsonArray)g["members"])
				people.TryAdd((int)m["id"], new JsonObject { ["playerId"] = (int)m["id"], ["name"] = Str(m["name"]), ["level"] = (int)m["level"], ["camp"] = (int)g["campId"], ["gang"] = Str(g["id"]) });
		return people;
	}

	static JsonObject GripInfo()
	{
		Dictionary<int, JsonObject> people = GripPeople();
		JsonObject me = people[userId];
		JsonArray catchList = new JsonArray(), helpList = new JsonArray(), saveList = new JsonArray();
		foreach (JsonObject p in people.Values)
		{
			int id = (int)p["playerId"];
			string identity = Identity(id);
			if (id != userId && !Servants(userId).Contains(id))
				catchList.Add(new JsonObject { ["playerId"] = id, ["name"] = Str(p["name"]), ["level"] = (int)p["level"], ["camp"] = (int)p["camp"], ["slaveIdentity"] = identity, ["slaveSize"] = Servants(id).Count() });
			if (id != userId && identity == "SLAVE" && !string.IsNullOrEmpty(Str(me["gang"])) && Str(p["gang"]) == Str(me["gang"]))
				helpList.Add(new JsonObject { ["playerId"] = id, ["name"] = Str(p["name"]), ["level"] = (int)p["level"], ["masterName"] = Str(people[(int)Masters()[id.ToString()]]["name"]), ["identity"] = identity });
			if (Masters()[userId.ToString()] is JsonNode master && (int)master == id)
				saveList.Add(new JsonObject { ["playerId"] = id, ["name"] = Str(p["name"]), ["level"] = (int)p["level"], ["identity"] = identity });
		}
		return new JsonObject { ["identity"] = Identity(userId), ["catchList"] = catchList, ["helpList"] = helpList, ["saveList"] = saveList };
	}
}

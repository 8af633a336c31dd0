// Stand-in for the game's PHP server: the guilds (26_x) and the chests of the gang fight (26_32, 51_8). The state's
// "guilds" holds each guild's members, applicants, notice, trends, activated prestige gates and chests won. A guild
// that takes all applicants takes one at once (the push 26_-3), the others keep the application; founding a guild
// costs copper or gold, and the seekers ask to join it. A leader whose guild won chests gets them to hand out when
// the game starts (the push 51_-6). Not the real game rules.
using System;
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterGuild()
	{
		codes["26_5"] = data => Ok(new JsonObject { ["gangId"] = (int)(MyGuild()?["id"] ?? 0) });
		codes["26_31"] = data => Ok(new JsonObject { ["gangId"] = Str(Me()["gangId"]), ["level"] = (int)(MyGuild()?["level"] ?? 0) });
		codes["26_3"] = GuildPage;
		codes["26_7"] = ApplyGuild;
		codes["26_6"] = FoundGuild;
		codes["26_1"] = data => Guilded(g => Ok(new JsonObject { ["name"] = Str(g["name"]), ["master"] = Str(g["master"]), ["level"] = (int)g["level"], ["members"] = ((JsonArray)g["members"]).Count, ["maxMembers"] = (int)Guilds()["maxMembers"] }));
		codes["26_18"] = data => Guilded(g => Ok(Pick(g, "notice")));
		codes["26_19"] = data => Guilded(g => Ok(Pick(g, "trends")));
		codes["26_9"] = data => Guilded(g => Reply(g["applicants"].DeepClone()));
		codes["26_8"] = AnswerApplicant;
		codes["26_30"] = data => Guilded(g => Ok(Renown(g)));
		codes["26_34"] = ActivateRenown;
		codes["26_32"] = GangFightStatus;
		codes["51_8"] = SendChest;
	}

	static JsonObject Guilds() => Cfg("guilds");

	static JsonArray GuildList() => (JsonArray)Guilds()["list"];

	static JsonObject GuildOf(JsonNode id) => (JsonObject)GuildList().FirstOrDefault(g => Str(g["id"]) == Str(id));

	static JsonObject MyGuild() => GuildOf(Me()["gangId"]);

	static JsonObject Guilded(Func<JsonObject, JsonObject> answer) => MyGuild() == null ? Fail(-5) : answer(MyGuild());

	// The guilds from the page asked for (eight a page, five pages at a time) as the list shows them.
	static JsonObject GuildPage(JsonObject data)
	{
		int page = (int?)data["page"] ?? 1;
		JsonArray list = GuildList(), items = new JsonArray();
		for (int i = (page - 1) * 8; i < list.Count && items.Count < 40; i++)
		{
			JsonObject g = (JsonObject)list[i];
			items.Add(new JsonObject
			{
				["Rank"] = i + 1, ["GangId"] = (int)g["id"], ["CampId"] = (int)g["campId"], ["GangName"] = Str(g["name"]), ["MasterName"] = Str(g["master"]),
				["Level"] = (int)g["level"], ["MemberSize"] = ((JsonArray)g["members"]).Count + "/" + (int)Guilds()["maxMembers"],
				["BtnStatus"] = g["applicants"].AsArray().All(a => (int)a["Id"] != userId)
			});
		}
		return Ok(new JsonObject { ["Items"] = items, ["ItemsLength"] = items.Count, ["MaxPage"] = Math.Max(1, (list.Count + 7) / 8), ["StartPage"] = page });
	}

	static void Join(JsonObject g, int id, string name, int level, string trend)
	{
		g["members"].AsArray().Add(new JsonObject { ["id"] = id, ["name"] = name, ["level"] = level });
		g["trends"].AsArray().Add(new JsonObject { ["type"] = trend, ["name"] = name });
		JsonObject role = (JsonObject)Obj("roles").Select(r => r.Value).FirstOrDefault(r => (int)r["user_id"] == id);
		if (role != null) role["gangId"] = Str(g["id"]);
	}

	// Applies (operate 1) or takes the application back (2); the button of the guild's rank shows which.
	static JsonObject ApplyGuild(JsonObject data)
	{
		JsonObject me = Me(), g = GuildOf(data["gangId"]);
		if (g == null) return Fail(-1);
		if (MyGuild() != null) return Fail(-2);
		JsonArray applicants = g["applicants"].AsArray();
		foreach (JsonNode a in applicants.Where(a => (int)a["Id"] == userId).ToList()) applicants.Remove(a);
		bool apply = (int)data["operate"] == 1;
		if (apply && (bool)g["acceptAll"])
		{
			Join(g, userId, Str(me["nickname"]), (int)me["level"], "join");
			Push(userId, "26_-3", Ok(new JsonObject { ["gangId"] = (int)g["id"] }));
		}
		else if (apply)
			applicants.Add(new JsonObject { ["Id"] = userId, ["Name"] = Str(me["nickname"]), ["Level"] = (int)me["level"] });
		return Ok(new JsonObject { ["Rank"] = GuildList().IndexOf(g) + 1, ["Status"] = !apply });
	}

	// Founds a guild for copper (type 1) or gold (type 2); the founder leads it.
	static JsonObject FoundGuild(JsonObject data)
	{
		JsonObject me = Me();
		string name = Str(data["name"]), pay = (int)data["type"] == 2 ? "gold" : "copper";
		if (string.IsNullOrEmpty(name)) return Fail(-1);
		if (MyGuild() != null) return Fail(-2);
		if (GuildList().Any(g => Str(g["name"]) == name)) return Fail(-6);
		int cost = (int)Guilds()["cost"][pay];
		if ((int)me[pay] < cost) return Fail(pay == "gold" ? -3 : -4);
		me[pay] = (int)me[pay] - cost;
		JsonObject guild = new JsonObject
		{
			["id"] = GuildList().Max(g => (int)g["id"]) + 1, ["name"] = name, ["master"] = Str(me["nickname"]), ["level"] = 1, ["campId"] = (int)me["campId"],
			["acceptAll"] = false, ["notice"] = Str(Guilds()["newNotice"]), ["members"] = new JsonArray(), ["applicants"] = Guilds()["seekers"].DeepClone(),
			["trends"] = new JsonArray(), ["renown"] = new JsonArray(), ["chests"] = 0
		};
		GuildList().Add(guild);
		Join(guild, userId, Str(me["nickname"]), (int)me["level"], "found");
		return Ok(new JsonObject { ["gangId"] = (int)guild["id"], ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// Takes (operate 1) or turns away (2) an applicant; the applicants left.
	static JsonObject AnswerApplicant(JsonObject data)
	{
		JsonObject g = MyGuild();
		if (g == null) return Fail(-5);
		JsonNode a = g["applicants"].AsArray().FirstOrDefault(x => (int)x["Id"] == (int)data["playerId"]);
		if (a != null)
		{
			g["applicants"].AsArray().Remove(a);
			if ((int)data["operate"] == 1) Join(g, (int)a["Id"], Str(a["Name"]), (int)a["Level"], "join");
		}
		return Reply(g["applicants"].DeepClone());
	}

	// Each gate's prestige addition and whether the guild has activated it.
	static JsonObject Renown(JsonObject g)
	{
		JsonArray renown = new JsonArray();
		foreach (var gate in Guilds()["renown"].AsObject())
			renown.Add(new JsonObject { ["gateId"] = gate.Key, ["des"] = Str(gate.Value), ["activated"] = g["renown"].AsArray().Any(a => Str(a) == gate.Key) });
		return new JsonObject { ["renown"] = renown };
	}

	// A gate whose every point the role has passed is activated once for the guild.
	static JsonObject ActivateRenown(JsonObject data)
	{
		JsonObject g = MyGuild();
		string gate = Str(data["gateId"]);
		JsonArray passed = Me()["tollgates"]?[gate]?["EASY"] as JsonArray, points = Obj("stages")[gate]?["points"] as JsonArray;
		if (g == null) return Fail(-5);
		if (passed == null || points == null || passed.Count < points.Count) return Fail(-7);
		if (g["renown"].AsArray().Any(a => Str(a) == gate)) return Fail(-8);
		g["renown"].AsArray().Add(gate);
		return Ok(Renown(g));
	}

	static JsonObject GangFightStatus(JsonObject data)
	{
		JsonObject g = MyGuild();
		if (g != null && Str(g["master"]) == Str(Me()["nickname"]) && (int)g["chests"] > 0)
			Push(userId, "51_-6", Ok(new JsonObject { ["count"] = (int)g["chests"], ["gangList"] = new JsonArray(g["members"].AsArray().Select(m => (JsonNode)Pick((JsonObject)m, "id", "name")).ToArray()) }));
		return Ok(new JsonObject());
	}

	// The leader hands one of the guild's chests to a member.
	static JsonObject SendChest(JsonObject data)
	{
		JsonObject g = MyGuild();
		JsonNode member = g?["members"].AsArray().FirstOrDefault(m => Str(m["id"]) == Str(data["id"]));
		if (member == null || (int)g["chests"] <= 0) return Fail(-1);
		g["chests"] = (int)g["chests"] - 1;
		return Ok(new JsonObject { ["count"] = (int)g["chests"], ["name"] = Str(member["name"]) });
	}
}

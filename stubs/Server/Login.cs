// Stand-in for the game's PHP server: the sign-in and role side (version check, accounts, server list, roles).
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	/// <summary>
	/// Maps request codes to handlers; each sign-in by openid (platform, or "user:" plus a user
	/// name) finds or creates an account numbered from nextId, gives it a new session id and closes
	/// any open socket of that id, and ServerList, SetOnline and CreateRole then require that
	/// openid and session pair, CreateRole refusing a nickname already in use and copying newRole.
	/// </summary>
	const int WrongPassword = -1002, NotSignedIn = -1004, NameTaken = -1006, OldVersion = -1003;

	static void Register()
	{
		codes["1002_7"] = VersionCheck;
		codes["1002_0"] = PlatformSession;
		codes["1002_3"] = ServerList;
		codes["1002_4"] = SetOnline;
		codes["1002_1"] = CreateRole;
		codes["1002_9"] = data => Ok(new JsonObject { ["matchinfo"] = new JsonObject { ["app"] = MatchApp, ["url"] = baseUrl } });
		RegisterGame();
		RegisterFight();
		RegisterPray();
		RegisterTurnTable();
		RegisterTreasureBowl();
		RegisterPointHero();
		RegisterArtifact();
		RegisterLineUp();
		RegisterLevels();
		RegisterGhostlands();
		RegisterMaze();
		RegisterDiscountShop();
		RegisterRecharge();
		RegisterChargeGift();
		RegisterArtOfWar();
		RegisterMatrixMethod();
		RegisterLoginGifts();
		RegisterTasks();
		RegisterGroupBuy();
		RegisterLimitActivity();
		RegisterActivity();
		RegisterBag();
		RegisterGem();
		RegisterHangUp();
		RegisterMoneyTree();
		RegisterBoss();
		RegisterGuild();
		RegisterChat();
		RegisterFriends();
		RegisterFireFighting();
		RegisterGrip();
		RegisterSetting();
		RegisterWarCamp();
		RegisterCrossWar();
		RegisterPlayerPopup();
		RegisterEscort();
		RegisterSweep();
		RegisterGatherHero();
		RegisterRanking();
		RegisterTianMing();
		RegisterDrugHeart();
	}

	static JsonObject VersionCheck(JsonObject data)
	{
		if (string.CompareOrdinal(Str(data["version"]), Str(state["version"])) >= 0) return Ok(null);
		JsonObject reply = Fail(OldVersion);
		reply["content"]["url"] = baseUrl + "download/";
		return reply;
	}

	// An account signs in with its platform openid, or with a user name and password (a new name registers).
	static JsonObject Account(string openid, string pf)
	{
		JsonObject account = Obj("accounts")[openid] as JsonObject;
		if (account == null)
		{
			int id = (int)state["nextId"];
			state["nextId"] = id + 1;
			Obj("accounts")[openid] = account = new JsonObject { ["id"] = id, ["openid"] = openid, ["pf"] = pf };
		}
		// Signing in again elsewhere forces the session that is in the game down.
		TcpClient online;
		if (sockets.TryGetValue((int)account["id"], out online))
		{
			Push((int)account["id"], "1001_-1", Ok(null));
			sockets.Remove((int)account["id"]);
			online.Close();
		}
		account["sessionid"] = Guid.NewGuid().ToString("N");
		return account;
	}

	static JsonObject PlatformSession(JsonObject data)
	{
		JsonObject account = Account(Str(data["openid"]), Str(data["pf"]));
		return Ok(new JsonObject { ["sessionid"] = Str(account["sessionid"]), ["id"] = (int)account["id"], ["pf"] = Str(account["pf"]) });
	}

	static JsonObject Login(Dictionary<string, string> form)
	{
		string openid = "user:" + form["username"];
		JsonObject known = Obj("accounts")[openid] as JsonObject;
		if (known != null && Str(known["password"]) != form["password"]) return Fail(WrongPassword);
		JsonObject account = Account(openid, form["pf"]);
		account["password"] = form["password"];
		return Ok(new JsonObject { ["id"] = (int)account["id"], ["sessionid"] = Str(account["sessionid"]), ["pf"] = Str(account["pf"]), ["openid"] = openid });
	}

	static JsonObject Session(JsonObject data)
	{
		JsonObject account = Obj("accounts")[Str(data["openid"]) ?? ""] as JsonObject;
		return account != null && Str(account["sessionid"]) == Str(data["sessionid"]) ? account : null;
	}

	// The role of the account on the chosen area, as lastlogin: null for an account with no role yet.
	static JsonObject ServerList(JsonObject data)
	{
		JsonObject account = Session(data);
		if (account == null) return Fail(NotSignedIn);
		JsonObject role = Obj("roles")[Str(account["openid"])] as JsonObject;
		return Ok(new JsonObject { ["lastlogin"] = role == null ? null : new JsonObject
		{
			["url"] = baseUrl, ["nickname"] = Str(role["nickname"]), ["user_id"] = (int)role["user_id"], ["pf"] = Str(account["pf"]),
			["openid"] = Str(account["openid"]), ["areaId"] = Str(role["areaId"]), ["host"] = pushHost
		} });
	}

	static JsonObject SetOnline(JsonObject data)
	{
		JsonObject account = Session(data);
		if (account == null) return Fail(NotSignedIn);
		JsonObject role = Obj("roles")[Str(account["openid"])] as JsonObject;
		if (role == null || Str(role["user_id"]) != Str(data["user_id"])) return Fail(NotSignedIn);
		role["online"] = true;
		return Ok(null);
	}

	static JsonObject CreateRole(JsonObject data)
	{
		JsonObject account = Session(data);
		if (account == null) return Fail(NotSignedIn);
		string name = Str(data["nickname"]);
		foreach (KeyValuePair<string, JsonNode> r in Obj("roles"))
			if (Str(r.Value["nickname"]) == name) return Fail(NameTaken);
		string area = string.IsNullOrEmpty(Str(data["areaId"])) ? Str(state["defaultArea"]) : Str(data["areaId"]);
		int userId = (int)account["id"];
		JsonObject role = JsonNode.Parse(state["newRole"].ToJsonString()).AsObject();
		role["nickname"] = name;
		role["user_id"] = userId;
		role["sex"] = (int)data["sex"];
		role["areaId"] = area;
		Obj("roles")[Str(account["openid"])] = role;
		return Ok(new JsonObject { ["nickname"] = name, ["user_id"] = userId, ["pf"] = Str(account["pf"]), ["openid"] = Str(account["openid"]), ["areaId"] = area });
	}
}

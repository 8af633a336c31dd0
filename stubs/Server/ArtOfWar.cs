// Stand-in for the game's PHP server: the art of war (99_*). A round of visits starts at the first of ten cities; a
// city deals nine cards (goods of the state's pool and, but in the last city, the scroll that opens the road on), of
// which the role flops five for copper each (or one at random for gold); flopped goods go into the bag. With the
// scroll the role goes on (a point a city, the last city gives a chest); without it the city is played once again for
// copper or gold. Going back to the beginning or one-key to the end (gold) ends a round; more rounds cost gold; the
// points open the reward chests. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterArtOfWar()
	{
		codes["99_1"] = StartArtOfWar;
		codes["99_2"] = data => FlopCard(data, false);
		codes["99_3"] = OnceAgain;
		codes["99_4"] = data => EndRound(null);
		codes["99_5"] = data => EndRound(new JsonArray());
		codes["99_6"] = AddVisits;
		codes["99_7"] = data => FlopCard(data, true);
		codes["99_8"] = GoNext;
		codes["99_9"] = ReceiveChest;
		codes["99_10"] = data => Ok(Chests(MyArtOfWar()));
	}

	static JsonObject MyArtOfWar() => (JsonObject)(Me()["artOfWar"] ??= new JsonObject { ["mapIndex"] = 0, ["residue"] = (int)Cfg("artOfWar")["rounds"], ["points"] = 0, ["received"] = new JsonArray() });

	// The city's nine goods, and the cards dealt from them at random.
	static void Deal(JsonObject aw, bool newCity)
	{
		JsonObject cfg = Cfg("artOfWar");
		JsonArray pool = (JsonArray)cfg["pool"];
		if (newCity)
			aw["items"] = new JsonArray(Enumerable.Range(0, 9).Select(i => (JsonNode)(i == 0 && (int)aw["mapIndex"] < 10 ? Str(cfg["scroll"]) : Str(pool[dice.Next(pool.Count)]))).ToArray());
		aw["cards"] = new JsonArray(((JsonArray)aw["items"]).Select(i => Str(i)).OrderBy(i => dice.Next()).Select(i => (JsonNode)i).ToArray());
		aw["open"] = new JsonArray(Enumerable.Range(0, 9).Select(i => (JsonNode)false).ToArray());
		aw["bfList"] = new JsonArray();
		aw["cardResidue"] = 5;
		aw["goAhead"] = false;
	}

	static JsonObject Card(string id) => new JsonObject { ["id"] = id, ["name"] = Str(Obj("samples")[id]["name"]) };

	static JsonObject ArtOfWarInfo(JsonObject aw, JsonArray vos)
	{
		JsonObject me = Me(), cfg = Cfg("artOfWar");
		JsonObject info = Pick(aw, "mapIndex", "cardResidue", "residue");
		info["needGold"] = (int)cfg["randGold"];
		info["goAhead"] = (bool?)aw["goAhead"] == true ? "true" : "false";
		info["mapInfo"] = new JsonObject { ["items"] = new JsonArray(((JsonArray)aw["items"] ?? new JsonArray()).Select(i => (JsonNode)Card(Str(i))).ToArray()),
			["resetGold"] = (int)cfg["resetGold"], ["resetCopper"] = (int)cfg["resetCopper"], ["copper"] = (int)cfg["copper"], ["cityexp"] = Str(cfg["cityexp"]) };
		JsonArray cards = (JsonArray)aw["cards"] ?? new JsonArray();
		info["bfRand"] = new JsonArray(cards.Select((c, i) => (bool)aw["open"][i] ? (JsonNode)Card(Str(c)) : "1").ToArray());
		info["bfList"] = new JsonArray(((JsonArray)aw["bfList"] ?? new JsonArray()).Select(i => (JsonNode)Card(Str(i))).ToArray());
		info["purse"] = Pick(me, "gold", "copper", "geste");
		info["vos"] = vos ?? new JsonArray();
		return Ok(info);
	}

	// Opens a visit (StartInit "true") from the beginning while rounds are left (cardResidue -1 says none are).
	static JsonObject StartArtOfWar(JsonObject data)
	{
		JsonObject aw = MyArtOfWar();
		if ((int)aw["mapIndex"] != 0 || Str(data["StartInit"])?.ToLower() != "true") return ArtOfWarInfo(aw, null);
		JsonObject info = ArtOfWarInfo(aw, null);
		if ((int)aw["residue"] <= 0) { info["content"]["cardResidue"] = -1; return info; }
		aw["mapIndex"] = 1;
		Deal(aw, true);
		return ArtOfWarInfo(aw, null);
	}

	// Flops the card at the index (or one at random for gold): its good goes into the bag; the scroll opens the road.
	static JsonObject FlopCard(JsonObject data, bool random)
	{
		JsonObject me = Me(), aw = MyArtOfWar(), cfg = Cfg("artOfWar");
		if ((int)aw["mapIndex"] == 0 || (int)aw["cardResidue"] <= 0) return ArtOfWarInfo(aw, null);
		int[] shut = Enumerable.Range(0, 9).Where(i => !(bool)aw["open"][i]).ToArray();
		int index = random ? shut[dice.Next(shut.Length)] : int.Parse(Str(data["index"]) ?? "0");
		if (!shut.Contains(index)) return ArtOfWarInfo(aw, null);
		string purse = random ? "gold" : "copper";
		int cost = (int)cfg[random ? "randGold" : "copper"];
		if ((int)me[purse] < cost) return Fail(random ? -1 : -9);
		me[purse] = (int)me[purse] - cost;
		string good = Str(aw["cards"][index]);
		aw["open"][index] = true;
		aw["cardResidue"] = (int)aw["cardResidue"] - 1;
		((JsonArray)aw["bfList"]).Add(good);
		if (good == Str(cfg["scroll"])) aw["goAhead"] = true;
		AddItem(me, good, 1);
		return ArtOfWarInfo(aw, Pile(me, good));
	}

	// Plays the city once again, for copper or gold.
	static JsonObject OnceAgain(JsonObject data)
	{
		JsonObject me = Me(), aw = MyArtOfWar();
		if ((int)aw["mapIndex"] == 0) return ArtOfWarInfo(aw, null);
		string purse = Str(data["type"]) == "gold" ? "gold" : "copper";
		int cost = (int)Cfg("artOfWar")[purse == "gold" ? "resetGold" : "resetCopper"];
		if ((int)me[purse] < cost) return Fail(purse == "gold" ? -1 : -9);
		me[purse] = (int)me[purse] - cost;
		Deal(aw, false);
		return ArtOfWarInfo(aw, null);
	}

	// Goes on to the next city with the scroll; the last city gives its chest.
	static JsonObject GoNext(JsonObject data)
	{
		JsonObject me = Me(), aw = MyArtOfWar();
		if ((bool?)aw["goAhead"] != true || (int)aw["mapIndex"] >= 10) return ArtOfWarInfo(aw, null);
		aw["mapIndex"] = (int)aw["mapIndex"] + 1;
		aw["points"] = (int)aw["points"] + 1;
		Deal(aw, true);
		if ((int)aw["mapIndex"] < 10) return ArtOfWarInfo(aw, null);
		AddItem(me, Str(Cfg("artOfWar")["chest"]), 1);
		return ArtOfWarInfo(aw, Pile(me, Str(Cfg("artOfWar")["chest"])));
	}

	// Ends the round: back to the beginning, or (goods given) one-key to the end for gold, a good of each city left
	// and the last city's chest.
	static JsonObject EndRound(JsonArray goods)
	{
		JsonObject me = Me(), aw = MyArtOfWar(), cfg = Cfg("artOfWar");
		if ((int)aw["residue"] <= 0) return Fail(-10);
		if (goods != null)
		{
			if (!Pay(me, (int)cfg["oneKeyGold"])) return Fail(-1);
			JsonArray pool = (JsonArray)cfg["pool"];
			int left = 10 - (int)aw["mapIndex"];
			var won = Enumerable.Range(0, left).Select(i => Str(pool[dice.Next(pool.Count)])).ToList();
			if (left > 0) won.Add(Str(cfg["chest"]));
			foreach (var g in won.GroupBy(g => g))
			{
				AddItem(me, g.Key, g.Count());
				JsonObject good = Card(g.Key);
				good["count"] = g.Count();
				goods.Add(good);
			}
			aw["points"] = (int)aw["points"] + left;
		}
		aw["residue"] = (int)aw["residue"] - 1;
		aw["mapIndex"] = 0;
		aw.Remove("items");
		aw.Remove("cards");
		aw.Remove("bfList");
		aw["cardResidue"] = 5;
		aw["goAhead"] = false;
		if (goods == null) return ArtOfWarInfo(aw, null);
		return Ok(new JsonObject { ["purse"] = Pick(me, "gold", "copper", "geste"), ["rewardResult"] = new JsonObject { ["goods"] = goods } });
	}

	static JsonObject AddVisits(JsonObject data)
	{
		JsonObject me = Me(), aw = MyArtOfWar();
		if (!Pay(me, (int)Cfg("artOfWar")["addGold"])) return Fail(-1);
		aw["residue"] = (int)aw["residue"] + 1;
		return Ok(new JsonObject { ["residue"] = (int)aw["residue"], ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// The reward chests: each opens at its points, once.
	static JsonObject Chests(JsonObject aw)
	{
		JsonArray boxes = (JsonArray)Cfg("artOfWar")["chests"], received = (JsonArray)aw["received"];
		string Status(int i) => received.Any(r => (int)r == i + 1) ? "has" : (int)aw["points"] >= (int)boxes[i]["needPoints"] ? "can" : "cannot";
		return new JsonObject { ["bfPoint"] = (int)aw["points"], ["bfCount"] = Enumerable.Range(0, boxes.Count).Count(i => Status(i) == "can"),
			["boxList"] = new JsonArray(boxes.Select((b, i) => (JsonNode)new JsonObject { ["itemInfo"] = Card(Str(b["id"])), ["needPoints"] = (int)b["needPoints"], ["boxStatus"] = Status(i) }).ToArray()) };
	}

	static JsonObject ReceiveChest(JsonObject data)
	{
		JsonObject me = Me(), aw = MyArtOfWar();
		int index = int.Parse(Str(data["index"]) ?? "0");
		JsonArray boxes = (JsonArray)Cfg("artOfWar")["chests"];
		if (index < 1 || index > boxes.Count || Str(((JsonArray)Chests(aw)["boxList"])[index - 1]["boxStatus"]) != "can") return Fail(-3);
		((JsonArray)aw["received"]).Add(index);
		string good = Str(boxes[index - 1]["id"]);
		AddItem(me, good, 1);
		JsonObject content = Chests(aw);
		content["vos"] = Pile(me, good);
		return Ok(content);
	}
}

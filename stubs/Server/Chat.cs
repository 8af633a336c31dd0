// Stand-in for the game's chat server (7_*): a message comes back to the players who get it as the push 7_-1;
// a whisper goes to the sender and its receiver, the other channels to every player online. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	const int Whisper = 2;

	static void RegisterChat()
	{
		codes["7_1"] = SendChat;
	}

	static JsonObject RoleNamed(string name) => Obj("roles").Select(r => (JsonObject)r.Value).FirstOrDefault(r => Str(r["nickname"]) == name);

	static JsonObject SendChat(JsonObject data)
	{
		int channel = (int)data["channel"];
		JsonObject msg = new JsonObject { ["channel"] = channel, ["sender"] = Str(Me()["nickname"]), ["receiver"] = "", ["content"] = Str(data["content"]) };
		int[] to = sockets.Keys.ToArray();
		if (channel == Whisper)
		{
			JsonObject receiver = RoleNamed(Str(data["receiver"]));
			if (receiver == null) return new JsonObject { ["code"] = -2, ["content"] = Str(data["receiver"]) + " does not exist." };
			msg["receiver"] = Str(receiver["nickname"]);
			to = new[] { userId, (int)receiver["user_id"] }.Distinct().ToArray();
		}
		foreach (int id in to) Push(id, "7_-1", (JsonObject)msg.DeepClone());
		return Ok(null);
	}
}

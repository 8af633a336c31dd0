// Stand-in for the game's PHP server, on 127.0.0.1 only: answers each request code the client sends with the reply
// its handler reads, from a small player state (state.json) and the request. Not the real game rules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

public static partial class GameServer
{
	static HttpListener listener;
	static JsonObject state;
	static string baseUrl, pushHost;
	static int userId; // the UserId of the request being answered
	static TcpListener pushListener;
	static readonly Dictionary<int, TcpClient> sockets = new Dictionary<int, TcpClient>();
	static readonly object gate = new object();
	static readonly Dictionary<string, Func<JsonObject, JsonObject>> codes = new Dictionary<string, Func<JsonObject, JsonObject>>();

	// Starts the server on a free loopback port and returns its address.
	public static string Start()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		baseUrl = "http://127.0.0.1:" + port + "/";
		state = (JsonObject)JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
		Register();
		listener = new HttpListener();
		listener.Prefixes.Add(baseUrl);
		listener.Start();
		Task.Run(Loop);
		pushListener = new TcpListener(IPAddress.Loopback, 0);
		pushListener.Start();
		pushHost = "127.0.0.1:" + ((IPEndPoint)pushListener.LocalEndpoint).Port;
		Task.Run(AcceptPushes);
		return baseUrl;
	}

	// The push socket: a client says {"UserId":…} in its first line, then gets one JSON message a line; a request it
	// sends as a line (the envelope) is answered with a line.
	static async Task AcceptPushes()
	{
		while (true)
		{
			TcpClient client = await pushListener.AcceptTcpClientAsync();
			StreamReader reader = new StreamReader(client.GetStream());
			string hello = await reader.ReadLineAsync();
			lock (gate) sockets[(int)JsonNode.Parse(hello)["UserId"]] = client;
			_ = Task.Run(async () =>
			{
				string line;
				while ((line = await reader.ReadLineAsync()) != null)
					lock (gate)
						try
						{
							byte[] reply = Encoding.UTF8.GetBytes(Reply(line) + "\n");
							client.GetStream().Write(reply, 0, reply.Length);
						}
						catch (Exception e) { Console.Error.WriteLine("server: " + e); }
			});
		}
	}

	static void Push(int userId, string code, JsonNode serverData)
	{
		TcpClient client;
		if (!sockets.TryGetValue(userId, out client)) return;
		byte[] line = Encoding.UTF8.GetBytes(new JsonObject { ["Code"] = code, ["ServerData"] = serverData }.ToJsonString() + "\n");
		try { client.GetStream().Write(line, 0, line.Length); } catch (IOException) { sockets.Remove(userId); }
	}

	static async Task Loop()
	{
		while (listener.IsListening)
		{
			HttpListenerContext ctx = await listener.GetContextAsync();
			string reply;
			try
			{
				lock (gate) reply = Answer(ctx.Request);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("server: " + e);
				ctx.Response.StatusCode = 500;
				reply = e.Message;
			}
			byte[] body = Encoding.UTF8.GetBytes(reply);
			ctx.Response.ContentType = "text/plain; charset=utf-8";
			ctx.Response.OutputStream.Write(body, 0, body.Length);
			ctx.Response.Close();
		}
	}

	static string Answer(HttpListenerRequest request)
	{
		string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
		// The picture packages (res/<name>): the art is not shipped, a blank package stands in.
		if (request.Url.AbsolutePath.StartsWith("/res/")) return "";
		if (request.Url.AbsolutePath.EndsWith("/user/login/"))
			return Login(Form(body)).ToJsonString();
		// A request is the JSON envelope {"Code":…,"ServerData":…}, URL-escaped after the '?v=' of the link (or as the body).
		return Reply(WebUtility.UrlDecode(request.Url.Query.Length > 1 ? request.Url.Query : body));
	}

	static string Reply(string text)
	{
		text = text.Substring(Math.Max(0, text.IndexOf('{')));
		JsonObject envelope = (JsonObject)JsonNode.Parse(text);
		userId = (int?)envelope["UserId"] ?? 0;
		string code = (string)envelope["Code"];
		JsonNode data = envelope["ServerData"];
		if (data is JsonValue && data.GetValue<object>() is System.Text.Json.JsonElement el && el.ValueKind == System.Text.Json.JsonValueKind.String)
			data = JsonNode.Parse((string)data);
		Func<JsonObject, JsonObject> handler;
		JsonObject serverData = codes.TryGetValue(code, out handler) ? handler(data as JsonObject ?? new JsonObject()) : Fail(-1);
		return new JsonObject { ["Code"] = code, ["ServerData"] = serverData }.ToJsonString();
	}

	static Dictionary<string, string> Form(string body)
	{
		Dictionary<string, string> form = new Dictionary<string, string>();
		foreach (string pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
		{
			int eq = pair.IndexOf('=');
			form[WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq))] = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
		}
		return form;
	}

	static JsonObject Ok(JsonObject content)
	{
		return new JsonObject { ["code"] = 0, ["content"] = content ?? new JsonObject() };
	}

	static JsonObject Fail(int code)
	{
		return new JsonObject { ["code"] = code, ["content"] = new JsonObject() };
	}

	static JsonObject Obj(string name)
	{
		JsonObject o = state[name] as JsonObject;
		if (o == null) state[name] = o = new JsonObject();
		return o;
	}

	static string Str(JsonNode n)
	{
		return n == null ? null : n.ToString();
	}
}

using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using haxe.lang;
using haxe.root;
using UnityEngine;
using Xunit;

// The bridge between the Haxe side, the server and the game data (HxMain), and the server's push socket.
public class BridgeTests
{
	static readonly string server = GameServer.Start();

	static HxMain Root()
	{
		SHUserInfo.PHP_LINK = server + "?v=";
		HxMain root = new HxMain(new GameObject("Main").AddComponent<LoadingCreate>());
		HxMessageManager.instance().root = root;
		HxRoleUser.instance().root = root;
		HxMessageManager.instance().init();
		return root;
	}

	// Each request gets exactly one answer through codeDeliver, which sends the next queued request.
	[Fact]
	public void EachAnswerSendsTheNextRequest()
	{
		Root();
		HxMessage.UserId = 10000;
		HxRoleUser.instance().sendCodeRefreshPurse();
		HxRoleUser.instance().sendCodeRefreshPurse();
		// Engine frames are pumped every 5 ms, for at most 2000 × 5 ms, about 10 seconds, until
		// the queue can take requests again.
		for (int i = 0; i < 2000 && !HxMessageManager.instance().isCanRequestQueue; i++)
		{
			Engine.Frame();
			System.Threading.Thread.Sleep(5);
		}
		Assert.True(HxMessageManager.instance().isCanRequestQueue);
		// An empty queue shows that the second request, queued behind the first, was sent once the
		// first was answered.
		Assert.Equal(0, HxMessageManager.instance().requestQueue.length);
	}

	// A table load comes back to the asking class's data_in with the Mark it was asked with.
	[Fact]
	public void DataComesBackWithTheSameMark()
	{
		Sql_SH_Read_Write.init("rr.db");
		HxMain root = Root();
		HxDataManager.instance().root = root;
		HxDataManager.instance().init();
		HxDataManager.instance().loadMenu(new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[] { 16379 }), new Array<double>(new double[] { HxDataManager.LOAD_Menu_ID })));
		Assert.NotNull(HxDataManager.instance().menuUV);
	}

	// Signing in again elsewhere pushes a forced downline to the session in the game: it shows the reconnect tip.
	[Fact]
	public void SecondSignInForcesTheFirstDown()
	{
		// The Player runs as its own process with its input and output redirected, so the test can
		// sign in a second time beside it.
		var start = new ProcessStartInfo("dotnet", "\"" + typeof(Player).Assembly.Location + "\"") { RedirectStandardInput = true, RedirectStandardOutput = true };
		start.Environment["GAME_SERVER_URL"] = server;
		// The process gets its own temporary folder.
		start.Environment["TMPDIR"] = Directory.CreateTempSubdirectory("player").FullName;
		using (var player = Process.Start(start))
		{
			string entered = Say(player, "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nscreen\n");
			// The first session must be in the game before the second sign-in, or there is no
			// session in the game for the push to reach.
			Assert.Contains("scene: 3", entered);
			var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = "hero", ["password"] = "hero123", ["pf"] = "android" });
			// The second sign-in is the same account posted straight to the server's login.
			new HttpClient().PostAsync(server + "user/login/", form).Result.EnsureSuccessStatusCode();
			// One second of game time is given for the push to arrive.
			string screen = Say(player, "wait 1\nscreen\n");
			// On failure both outputs are shown.
			Assert.True(screen.Contains("Reconnect_Tip(Clone)/Reconnect_Tip_Text"), entered + screen);
			player.StandardInput.WriteLine("quit");
		}
	}

	// Sends commands to a Player and reads what it prints up to the echo of a closing `wait 0`.
	static string Say(Process player, string commands)
	{
		// The closing `wait 0` marks where this batch's output ends. Without it the read would
		// block waiting for more lines.
		player.StandardInput.Write(commands + "wait 0\n");
		player.StandardInput.Flush();
		var output = new System.Text.StringBuilder();
		string line;
		while ((line = player.StandardOutput.ReadLine()) != null && line != "> wait 0") output.AppendLine(line);
		return output.ToString();
	}
}

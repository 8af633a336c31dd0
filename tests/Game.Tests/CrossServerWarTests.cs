using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using haxe.root;
using UnityEngine;
using Xunit;

// The cross-server war: the window through the Player against the server stand-in, and its socket join.
public class CrossServerWarTests
{
	/// <summary>
	/// Path prefix of the war window; the controls the script clicks and the lines asserted below
	/// are named under it.
	/// </summary>
	const string W = "CrossServerWar(Clone)/";
	const string Status = W + "CrossServerWar_WarStatus(Clone)/";

	// In the sign-up time the tip page signs the role up, then uploads its line-up. Once drawn, the bracket shows the
	// 32; a fight's status takes a guess (refused with more chips than the role's copper, then paid); after the three
	// rounds the guess is won and received, the record replays a round, and the stage won gives its reward.
	[Fact]
	public void SignUpUploadGuessAndReceiveTheGuessAndTheStageWon()
	{
		// The tip's sign button is clicked twice: the first click signs up, and the second uploads
		// the line-up once the label has changed. The wait of 30 lets the sign-up time run out so
		// the bracket is drawn, and the wait of 95 lets the three rounds pass.
		string output = Play.Run("type Login/sign_in_box1 knight\ntype Login/sign_in_box2 knight123\nclick Login/login_sign_btn\n" +
			"click Game/Down/Game_menu_down_CrossWar\nscreen\nclick " + W + "Tip/CrossServerWar_Tip_Sign_Btn\nscreen\n" +
			"click " + W + "Tip/CrossServerWar_Tip_Sign_Btn\nscreen\nclick " + W + "Tip/Close\nwait 30\nclick Game/Down/Game_menu_down_CrossWar\nwait 1\n" +
			"click " + W + "Main/Bracket/SixteenItem1/SixteenItem_state\nclick " + Status + "Chip2\nclick " + Status + "WarStatus_Check_Left_Btn\nscreen\n" +
			"click " + Status + "Chip1\nclick " + Status + "WarStatus_Check_Left_Btn\nclick " + Status + "Close\nscreen\nwait 95\n" +
			"click " + W + "Main/MyGuess\nclick " + W + "CrossServerWar_MyGuess(Clone)/List/CrossServerWar_MyGuessItem(Clone)/MyGuessItem_Btn_Receive\nscreen\n" +
			"click " + W + "CrossServerWar_MyGuess(Clone)/Close\nclick " + W + "Main/MyRecord\n" +
			"click " + W + "CrossServerWar_MyRecord(Clone)/List/CrossServerWar_MyRecordItem(Clone)/MyRecordItem_Button_Receive\nscreen\n" +
			"click Fighter\nclick " + W + "CrossServerWar_MyRecord(Clone)/Close\nclick " + W + "Main/MyReward\n" +
			"click " + W + "CrossServerWar_MyReward(Clone)/List/CrossServerWar_MyRewardItem(Clone)/MyRewardItem_Recevie_Button\nscreen\n");
		// The text before the first screen command is screens[0], so screens[n] holds the output
		// of the n-th screen.
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "Tip/CrossServerWar_Tip_Rewards_text: Each stage won: 2000 copper. A guess won pays twice its chips.", screens[1]);
		Assert.Contains(W + "Tip/CrossServerWar_Tip_Sign_Btn/CrossServerWar_Tip_Sign_Btn_text: 参加报名", screens[1]);
		Assert.Contains("GUI/Tip: 跨服战报名成功！", screens[2]);
		Assert.Contains(W + "Tip/CrossServerWar_Tip_IsSign_text: （已报名）", screens[2]);
		Assert.Contains(W + "Tip/CrossServerWar_Tip_Sign_Btn/CrossServerWar_Tip_Sign_Btn_text: 上传配置", screens[2]);
		Assert.Contains("GUI/Tip: 上传英雄配置成功！", screens[3]);
		Assert.Contains(W + "Main/Current: 当前进度：十六强", screens[4]);
		Assert.Contains(W + "Main/Bracket/playerItem2/PlayerNameItem_text: Knight", screens[4]);
		Assert.Contains(Status + "WarStatus_Left_Hero_Name_Text: Knight", screens[4]);
		Assert.Contains(Status + "WarStatus_Right_Hero_Name_Text: Li Jing", screens[4]);
		// Chip 2 asks 10000 copper, more than the role holds, so the first guess is refused and
		// chip 1 is then paid.
		Assert.Contains(Status + "WarStatus_Ticker_02_Text: 10000铜钱", screens[4]);
		Assert.Contains("GUI/Tip: 铜钱不足,无法参与竞猜！", screens[4]);
		Assert.Contains("GUI/Tip: 竞猜成功！", screens[5]);
		Assert.Contains("Game/Info/Copper: 4000", screens[5]);
		Assert.Contains(W + "Main/GuessTag: My guess", screens[5]);
		Assert.Contains("MyGuessItem(Clone)/MyGuessItem_Item_Status_Text: 竞猜成功", screens[6]);
		// A win pays back twice the chips, less the chips paid, so a profit of 2000 means 2000
		// chips were staked.
		Assert.Contains("MyGuessItem(Clone)/MyGuessItem_Des_Profit_Text: 盈亏：2000", screens[6]);
		Assert.Contains("MyGuessItem(Clone)/MyGuessItem_Btn_Receive/MyGuessItem_Btn_Text: 已领取", screens[6]);
		Assert.Contains("GUI/Tip: 领取竞猜奖励成功！", screens[6]);
		Assert.Contains("MyRecordItem(Clone)/MyRecordItem_Round_Text: 第3局", screens[7]);
		Assert.Contains("Fighter: Victory! Tap to go on.", screens[7]);
		Assert.Contains("MyRewardItem(Clone)/MyRewardItem_Title_Text: 大区赛16强奖励", screens[8]);
		Assert.Contains("MyRewardItem(Clone)/MyRewardItem_Recevie_Button/MyRewardItem_Recevie_Button_Tf: 已领取", screens[8]);
		Assert.Contains("GUI/Tip: Copper +2000", screens[8]);
	}

	/// <summary>
	/// Observer found by method name: main_php_in stores the data of the last notification it got.
	/// </summary>
	public class Ui
	{
		public object phpIn;
		public void main_php_in(Notification e) { phpIn = e.data; }
	}

	// A request the window sends over the socket goes out as one line; the server's answer line comes back to the
	// window as main_php_in (SocketIn / PhpIn, the line as it came).
	[Fact]
	public void ASocketRequestGoesOutAsALineAndItsAnswerComesBackAsPhpIn()
	{
		// Port 0 lets the system pick a free port, which is read back for the client.
		TcpListener server = new TcpListener(IPAddress.Loopback, 0);
		server.Start();
		// Set before connect, which uses this host and port.
		SHUserInfo.SERVER_LINK = "127.0.0.1";
		SHUserInfo.SERVER_PORT = ((IPEndPoint)server.LocalEndpoint).Port;
		HxMain root = new HxMain(new GameObject("Main").AddComponent<LoadingCreate>());
		// With root observing send_php, the post below reaches its socket.
		NotificationCenter.DefaultCenter().AddObserver(root, "send_php");
		root.connect();
		TcpClient client = server.AcceptTcpClient();
		StreamReader reader = new StreamReader(client.GetStream());
		// The line the client writes on connecting is dropped, so the next ReadLine gets the
		// request itself.
		reader.ReadLine();
		Ui ui = new Ui();
		// Subscribed before socket_in, or the answer would have no receiver.
		NotificationCenter.DefaultCenter().AddObserver(ui, "main_php_in");
		// The server side runs on its own task so the post below is not blocked. The answer ends
		// in a newline, which closes the line for the client's reader.
		Task<string> answered = Task.Run(() =>
		{
			string request = reader.ReadLine();
			client.GetStream().Write(System.Text.Encoding.UTF8.GetBytes("{\"Code\":\"70_2\",\"ServerData\":{\"code\":-8}}\n"));
			return request;
		});
		NotificationCenter.DefaultCenter().PostNotification(this, "send_php", "{\"Code\": \"70_2\",\"ServerData\": {\"app\":\"match\" },\"UserId\": 10002 }");
		// The 5 s bound turns a lost request into a failure rather than a hang.
		Assert.True(answered.Wait(5000));
		Assert.Equal("{\"Code\": \"70_2\",\"ServerData\": {\"app\":\"match\" },\"UserId\": 10002 }", answered.Result);
		// Pulled by hand here; the asserted parameter has lost its trailing newline.
		root.socket_in();
		Assert.Equal("SocketIn", Reflect.field(ui.phpIn, "EventFrom"));
		Assert.Equal("PhpIn", Reflect.field(ui.phpIn, "EventNode"));
		Assert.Equal("{\"Code\":\"70_2\",\"ServerData\":{\"code\":-8}}", Reflect.field(ui.phpIn, "EventParam"));
		root.close();
		server.Stop();
	}
}

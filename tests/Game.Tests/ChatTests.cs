using Xunit;

// The chat page and its friends tab, through the Player against the server stand-in.
public class ChatTests
{
	const string Open = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick SceneChat\n";
	const string C = "ChatPage(Clone)/";

	static string Whisper(string name) => "click " + C + "Btn/Chat_Page_Chat_Type_Btn4_Bg\ntype " + C + "NamePage/Name " + name + "\nclick " + C + "NamePage/Ok\n";

	// An empty message is not sent; a world message comes back on the world channel and on the main screen's box; a
	// whisper to a typed name comes back on the private channel only; a message with quotes and a backslash comes back
	// as typed.
	[Fact]
	public void MessagesComeBackOnTheirChannel()
	{
		string output = Play.Run(Open + "click " + C + "Send\nscreen\ntype " + C + "Input hello all\nclick " + C + "Send\nscreen\n" +
			Whisper("Mage") + "wait 5\ntype " + C + "Input hi there\nclick " + C + "Send\nscreen\nclick " + C + "Btn/Chat_Page_Chat_Type_Btn1_Bg\nscreen\n" +
			"wait 5\ntype " + C + "Input say \"hi\" \\o/\nclick " + C + "Send\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: 您不能发送空消息", screens[1]);
		Assert.DoesNotContain(C + "List/Text/null: Hero", screens[1]);
		Assert.Contains(C + "List/Text/null: : hello all", screens[2]);
		Assert.Contains("SceneChat/Text/null: : hello all", screens[2]);
		Assert.Contains(C + "Channel: Mage", screens[3]);
		Assert.Contains(C + "List/Text/link: Mage", screens[3]);
		Assert.Contains(C + "List/Text/null: : hi there", screens[3]);
		Assert.DoesNotContain("hello all", screens[3].Substring(screens[3].IndexOf(C)));
		Assert.Contains(C + "Channel: 世界", screens[4]);
		Assert.Contains(C + "List/Text/null: : hello all", screens[4]);
		Assert.DoesNotContain("hi there", screens[4].Substring(screens[4].IndexOf(C)));
		Assert.Contains(C + "List/Text/null: : say \"hi\" \\o/", screens[5]);
	}

	// A whisper to a name that does not exist comes back as a system message, which chat-only mode keeps off the
	// main screen's box; a receiver's name links to the player menu, whose private talk turns the page to them; from
	// the main screen's box over the ranking window, it hides that window and the chat opens on the whisper.
	[Fact]
	public void RefusedWhisperIsASystemMessageAndNamesLinkToThePlayerMenu()
	{
		string output = Play.Run(Open + "click " + C + "OnlyChat\n" + Whisper("Nobody") + "type " + C + "Input anyone\nclick " + C + "Send\n" +
			"click " + C + "Btn/Chat_Page_Chat_Type_Btn5_Bg\nscreen\nclick " + C + "OnlyChat\n" + Whisper("Mage") + "wait 5\ntype " + C + "Input hi\nclick " + C + "Send\n" +
			Whisper("Nobody") + "click " + C + "List/Text/link\nscreen\nclick ChatMenu/Talk\nscreen\nclick " + C + "Close\nwait 2\nclick Game/V/Game_menu_v_Ranking\n" +
			"screen\nclick SceneChat/Text/link\nclick ChatMenu/Talk\nscreen\nclick SceneChat\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(C + "OnlyChat/Tick: v", screens[1]);
		Assert.Contains(C + "List/Text/null: Nobody does not exist.", screens[1]);
		Assert.DoesNotContain("SceneChat", screens[1]);
		Assert.Contains("ChatMenu/Talk: Private talk", screens[2]);
		Assert.Contains(C + "Channel: Nobody", screens[2]);
		Assert.DoesNotContain("ChatMenu", screens[3]);
		Assert.Contains(C + "Channel: Mage", screens[3]);
		Assert.Contains(C + "List/Text/null: : hi", screens[3]);
		Assert.Contains("Ranking(Clone)/Close: Close", screens[4]);
		Assert.DoesNotContain("Exception", screens[4]);
		Assert.DoesNotContain("Ranking(Clone)", screens[5]);
		Assert.Contains(C + "Channel: Mage", screens[6]);
	}

	// The friends tab asks for the list: a name that does not exist is refused, Mage is added and deleted from its
	// row's menu, added again, and its row's chat turns the page to a whisper to Mage.
	[Fact]
	public void FriendsAreAddedDeletedAndWhispered()
	{
		const string F = C + "Friend/";
		const string Row = F + "FriendList/AllList/FriendItem(Clone)";
		string add = "click " + F + "FriendList/Add\ntype " + F + "AddFriend/Name Mage\nclick " + F + "AddFriend/Add\nclick " + F + "AddFriend/Close\n";
		string output = Play.Run(Open + "click " + C + "Btn/Chat_Page_Chat_Type_Btn6_Bg\nscreen\nclick " + F + "FriendList/Add\ntype " + F + "AddFriend/Name Nobody\n" +
			"click " + F + "AddFriend/Add\nscreen\nclick " + F + "AddFriend/Close\n" + add + "screen\nclick " + Row + "\nclick " + Row + "/FriendItem_Pop_Menu/FriendItem_Delete_Btn\nscreen\n" +
			add + "click " + Row + "\nclick " + Row + "/FriendItem_Pop_Menu/FriendItem_Chat_Btn\ntype " + C + "Input hello friend\nclick " + C + "Send\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(F + "MyName: Hero", screens[1]);
		Assert.DoesNotContain("FriendItem_Name_Text", screens[1]);
		Assert.Contains("GUI/Tip: The player does not exist.", screens[2]);
		Assert.Contains("GUI/Tip: Friend added.", screens[3]);
		Assert.Contains(Row + "/FriendItem_Name_Text: Mage", screens[3]);
		Assert.Contains("GUI/Tip: Friend removed.", screens[4]);
		Assert.DoesNotContain("FriendItem_Name_Text", screens[4]);
		Assert.DoesNotContain(F, screens[5]);
		Assert.Contains(C + "Channel: Mage", screens[5]);
		Assert.Contains(C + "List/Text/link: Mage", screens[5]);
		Assert.Contains(C + "List/Text/null: : hello friend", screens[5]);
	}
}

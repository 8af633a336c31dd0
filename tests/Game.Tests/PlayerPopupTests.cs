using haxe.lang;
using Xunit;

// Another player's equipment and the player pop-up.
public class PlayerPopupTests
{
	const string C = "ChatPage(Clone)/";
	const string W = "Check_equip(Clone)/";

	/// <summary>
	/// Records what HxMessageManager shows; each direct test installs it first.
	/// </summary>
	static HxMessageManagerTests.Root Root()
	{
		HxMessageManagerTests.Root root = new HxMessageManagerTests.Root();
		HxMessageManager.instance().root = root;
		return root;
	}

	/// <summary>
	/// The EventParam of the i-th message shown.
	/// </summary>
	static object Shown(HxMessageManagerTests.Root root, int i) => Runtime.getField(root.shown[i], "EventParam", 811699763, true);

	// The chat's player menu shows Mage's lead hero with the levels of its pieces, its properties and power; a piece
	// shows its tip, an empty slot nothing; closing brings the chat page back.
	[Fact]
	public void PlayerInfoShowsTheOtherPlayersEquipment()
	{
		// Mage is named on the private tab and its chat link opens the player menu. Prop3, clicked
		// before the first screen, brings no tip.
		string output = Play.Run("type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick SceneChat\n" +
			"click " + C + "Btn/Chat_Page_Chat_Type_Btn4_Bg\ntype " + C + "NamePage/Name Mage\nclick " + C + "NamePage/Ok\ntype " + C + "Input hi\nclick " + C + "Send\n" +
			"click " + C + "List/Text/link\nclick ChatMenu/Info\nclick " + W + "Prop3\nscreen\nclick " + W + "Prop0\nscreen\nclick Des_Instruct/Hide\nclick " + W + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("Game_people_center_Property(Clone)/Name: Mage", screens[1]);
		Assert.Contains("Game_people_center_Property(Clone)/Level: 5", screens[1]);
		Assert.Contains("Game_people_center_Property(Clone)/Hero: Zhuge Liang", screens[1]);
		Assert.Contains(W + "Prop0/Level_Text: +3", screens[1]);
		Assert.Contains(W + "Prop1/Level_Text: +1", screens[1]);
		Assert.DoesNotContain("Prop2", screens[1]);
		Assert.Contains(W + "Check_equip_Right_down_life_num: 80", screens[1]);
		Assert.Contains(W + "Check_equip_Right_down_attack_Num: 45", screens[1]);
		Assert.Contains(W + "Check_equip_fight: 总战斗力:174", screens[1]);
		Assert.DoesNotContain("Des_Instruct/Name", screens[1]);
		// The chat page is hidden while the equipment shows and comes back on Close.
		Assert.DoesNotContain(C, screens[1]);
		Assert.Contains("Des_Instruct/Name: Iron sword", screens[2]);
		Assert.DoesNotContain(W, screens[3]);
		Assert.DoesNotContain("Game_people_center_Property", screens[3]);
		Assert.Contains(C + "Channel: Mage", screens[3]);
	}

	// A player the server does not know is noticed, and no window opens: the window asked from comes back.
	[Fact]
	public void APlayerWhoDoesNotExistOpensNoWindow()
	{
		HxMessageManagerTests.Root root = Root();
		HxCheckHero.instance().root = root;
		// The Hide sent back names this window id.
		HxCheckHero.instance().windId = 12;
		HxCheckHero.instance().ViewEquip(haxe.Json.parse("{\"code\":-1,\"content\":{}}"));
		Assert.Equal(2, root.shown.Count);
		// The notice is text 379 behind the notices' markup prefix.
		Assert.Equal("<s:0.048><c:ffff00>" + HxTEXT.OneString(379), Shown(root, 0));
		Assert.Equal("Hide", Runtime.getField(root.shown[1], "EventThingsName", 1171064394, true));
		Assert.Equal(12, Runtime.getField(Shown(root, 1), "WindId", 119596771, true));
	}

	// The pop-up shows for another player with the player's name, not for the role itself.
	[Fact]
	public void ThePopUpShowsForOthersOnly()
	{
		HxMessageManagerTests.Root root = Root();
		HxWatchHero.instance().root = root;
		HxRoleUser.instance().nickName = "Hero";
		// The role's own name returns false and shows nothing.
		Assert.False(HxWatchHero.Watch(haxe.Json.parse("{\"Name\":\"Hero\"}")));
		Assert.Empty(root.shown);
		Assert.True(HxWatchHero.Watch(haxe.Json.parse("{\"Name\":\"Mage\",\"WindId\":12}")));
		Assert.Equal("Init", Runtime.getField(root.shown[0], "EventThingsName", 1171064394, true));
		Assert.Equal("Mage", Runtime.getField(Shown(root, 0), "Name", 869834347, true));
	}

	// An invitation to the guild says whom it went to, or that the role has no guild to invite to.
	[Fact]
	public void AnInvitationIsNoticed()
	{
		HxMessageManagerTests.Root root = Root();
		HxGangPanel.instance().root = root;
		HxGangPanel.instance().DInviteGangRst(haxe.Json.parse("{\"code\":0,\"content\":{\"name\":\"Mage\"}}"));
		// Code 0 names the invitee. Code -5 gives text 875, which arrives as the third message
		// shown.
		HxGangPanel.instance().DInviteGangRst(haxe.Json.parse("{\"code\":-5,\"content\":{}}"));
		Assert.Equal("<s:0.048><c:ffff00>Mage is invited to the guild.", Shown(root, 0));
		Assert.Equal("<s:0.048><c:ffff00>" + HxTEXT.OneString(875), Shown(root, 2));
	}

	// A ranking row opens the pop-up on that player: add friend adds him; view equipment shows his equipment, also of a
	// guild's member who has no role.
	[Fact]
	public void ARankingRowOpensThePopUpOnItsPlayer()
	{
		const string Row = "click Ranking(Clone)/List/Ranking_message1/Ranking_message_button\n";
		string output = Play.Run("type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/V/Game_menu_v_Ranking\n" +
			Row + "screen\nclick Game_Container/Buttons/AddFriend\nscreen\n" + Row + "click Game_Container/Buttons/ViewEquip\nscreen\n" +
			"click Check_equip(Clone)/Close\nclick Ranking(Clone)/List/Ranking_message3/Ranking_message_button\nclick Game_Container/Buttons/ViewEquip\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("Game_Container/Buttons/ViewEquip: View equipment", screens[1]);
		Assert.Contains("GUI/Tip: Friend added.", screens[2]);
		Assert.Contains("Game_people_center_Property(Clone)/Name: Wolf King", screens[3]);
		Assert.Contains(W + "Check_equip_fight: 总战斗力:165", screens[3]);
		Assert.Contains("Game_people_center_Property(Clone)/Name: Grey Fang", screens[4]);
		Assert.Contains("Game_people_center_Property(Clone)/Level: 9", screens[4]);
	}
}

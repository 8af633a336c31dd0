using Xunit;

// The art of war, through the Player against the server stand-in.
public class ArtOfWarTests
{
	const string Open = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n" +
		"click Game/Down/Game_menu_down_NewSystem/Game_menu_pc_h/Game_menu_ns2_ArtOfWar\n";
	const string W = "ArtOfWar(Clone)/";

	// A visit starts at the first city; a flopped card costs copper and its good shows in the goods flopped; a random
	// flop asks its gold once ("don't ask again"); one-key to the end costs 100 gold, lists the goods and the last
	// city's chest and goes back to the start page; its nine points open two chests, one of which is received.
	[Fact]
	public void AVisitFlopsCardsAndOneKeyEndsItWithPointsForTheChests()
	{
		// Three seconds of game time pass after the shuffle before a card is clicked.
		string output = Play.Run(Open + "click " + W + "StartPage/Start\nscreen\n" +
			"click " + W + "Right/ArtOfWar_right_Shuffle_btn\nwait 3\nclick " + W + "Right/ArtOfWar_right_Item_pic1\nscreen\n" +
			"click " + W + "Right/ArtOfWar_right_RandFlop_btn\nscreen\nclick " + W + "ConfirmPage/Page_Box_Check_Box\nclick " + W + "ConfirmPage/Page_Box_Btn_Confirm\n" +
			"click " + W + "Right/ArtOfWar_right_RandFlop_btn\nscreen\n" +
			"click " + W + "Right/ArtOfWar_right_OneKey_btn\nclick " + W + "ConfirmPage/Page_Box_Btn_Confirm\nscreen\n" +
			"click " + W + "ArtOfWar_OneKey_Get(Clone)/OK\nclick " + W + "RewardList\nscreen\n" +
			"click " + W + "Rewards(Clone)/boxList_drag_bag/RewardItem(Clone)/ArtOfWar_right_receive_btn\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "Right/ArtOfWar_right_PlaceName_text: 沧州", screens[1]);
		Assert.Contains(W + "Right/ArtOfWar_right_RemainingNum_Visit_value: 2", screens[1]);
		Assert.Contains(W + "Right/ArtOfWar_right_Shuffle_btn: Shuffle", screens[1]);
		// One flop costs 20 copper, taking 5000 to 4980, and uses one of the flops.
		Assert.Contains("Game/Info/Copper: 4980", screens[2]);
		Assert.Contains(W + "Right/ArtOfWar_right_RemainingNum_Flop_value: 4", screens[2]);
		// The flopped good is random, so only the ends of the possible names are matched.
		Assert.Matches(@"Reward1/item_pic/text: (tion| ore|Silk|roll)", screens[2]);
		Assert.Contains("colorText/null: 10", screens[3]);
		Assert.Contains("Game/Info/Gold: 180", screens[4]);
		// Two random flops at 10 gold each take gold from 200 to 180 and flops from 4 to 2.
		Assert.Contains(W + "Right/ArtOfWar_right_RemainingNum_Flop_value: 2", screens[4]);
		// With "don't ask again" checked, the second random flop shows no confirm.
		Assert.DoesNotContain("ConfirmPage/Page_Box_Btn_Confirm: OK", screens[4]);
		// One-key to the end takes 100 gold, from 180 to 80.
		Assert.Contains("Game/Info/Gold: 80", screens[5]);
		Assert.Contains("Jade x1", screens[5]);
		Assert.Contains(W + "StartPage/Start: Start the visit", screens[6]);
		Assert.Contains(W + "Rewards(Clone)/ArtOfWar_Reward_toal_points: 9", screens[6]);
		Assert.Contains(W + "Rewards(Clone)/ArtOfWar_Reward_unreceived_points: 2", screens[6]);
		Assert.Contains("RewardItem(Clone)/btn_Text: 已领取", screens[7]);
		Assert.Contains(W + "Rewards(Clone)/ArtOfWar_Reward_unreceived_points: 1", screens[7]);
	}

	// Going back to the beginning uses a visit; with none left a start is refused with the notice, and a bought
	// visit (20 gold) lets the next start go.
	[Fact]
	public void GoingBackUsesAVisitAndWithNoneLeftTheStartIsRefused()
	{
		// Each back-to-the-beginning uses one visit, so two of them use up the 2 the start page
		// began with.
		const string Back = "click " + W + "StartPage/Start\nclick " + W + "Right/ArtOfWar_right_BackToTheBeginning_btn2\nclick " + W + "ConfirmPage/Page_Box_Btn_Confirm\n";
		string output = Play.Run(Open + Back + Back + "click " + W + "StartPage/Start\nscreen\n" +
			"click " + W + "StartPage/AddTimes\nclick " + W + "BuyVisitPage/Page_Box_Btn_Confirm\nclick " + W + "StartPage/Start\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: No visits left today: buy more to go on.", screens[1]);
		Assert.Contains(W + "StartPage/Start: Start the visit", screens[1]);
		// A bought visit costs 20 gold, from 200 to 180.
		Assert.Contains("Game/Info/Gold: 180", screens[2]);
		Assert.Contains(W + "Right/ArtOfWar_right_RemainingNum_Visit_value: 1", screens[2]);
	}
}

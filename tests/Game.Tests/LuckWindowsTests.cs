using Xunit;

// The windows of luck: pray, the activity turntable, the VIP diamonds table, the treasure bowl and the
// point-hero lottery, through the Player against the server stand-in.
public class LuckWindowsTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";

	// Pray: the free refresh is used, a refresh with none left is refused, a prayer asks its price, takes the gold
	// and draws a good, which shows in the reward box and in the role's log; a good's tip names it.
	[Fact]
	public void PrayRefreshesTheWheelAndAPrayerCostsGoldAndLogsTheDrawnGood()
	{
		// The second refresh finds no free one left. The prayer's ask page opens before Buy, and
		// the wait of 6 lets the wheel stop.
		string output = Play.Run(Hero + "click Game/Down/Game_menu_down_NewSystem/Game_menu_pc_h/Game_menu_ns2_Pray\nscreen\n" +
			"click Pray(Clone)/Refresh\nclick Pray(Clone)/Refresh\nscreen\n" +
			"click Pray(Clone)/Pray1\nscreen\nclick Pray(Clone)/PrayBox/Buy_pray_Page_Box_Btn_Buy\nwait 6\nscreen\n" +
			"click Pray(Clone)/Reward/Take\nclick Pray(Clone)/Items/Item0\nscreen\n");
		string[] screens = output.Split("> screen");
		// One free refresh to start with.
		Assert.Contains("Pray(Clone)/Count: 1", screens[1]);
		Assert.Contains("Pray(Clone)/Count: 0", screens[2]);
		Assert.Contains("GUI/Tip: No refreshes left: buy more.", screens[2]);
		Assert.Contains("Tip_Times_Left_Value/null: 20", screens[3]);
		// A prayer costs 20 gold: 200 − 20 = 180.
		Assert.Contains("Game/Info/Gold: 180", screens[4]);
		// The good is drawn at random, so any of the four may show.
		Assert.Matches(@"Reward/qifu_turn_Get_Txt/null: (Healing potion|Iron ore|Silk|Jade)   x \d", screens[4]);
		Assert.Contains("SelLog/qifu_Get_Txt/null: You got: ", screens[5]);
		// Item0 is whichever good was drawn, so its name is matched, not fixed.
		Assert.Matches(@"Des_Instruct/Name: (Healing potion|Iron ore|Silk|Jade)", screens[5]);
	}

	// Activity turntable: a turn costs gold, shows the wheel turning and names the good it stops on; five turns at
	// once show the goods in the pop-up; fifty are beyond the role's VIP level; a good's tip names it.
	[Fact]
	public void TheTurntableTurnsForGoldAndShowsWhatItWins()
	{
		const string Panel = "ActivityTurn(Clone)/Panel/";
		// After one turn, Times50 is refused; Times5 then turns five at once. Each wait of 12 lets
		// the wheel stop.
		string output = Play.Run(Hero + "click Game/Down/Game_menu_down_ActivityCenter/Game_menu_pc_h/Game_menu_ac_TurnTable\nscreen\n" +
			"click " + Panel + "Turn\nscreen\nwait 12\nscreen\n" +
			"click " + Panel + "Times50\nclick " + Panel + "Turn\nscreen\nclick " + Panel + "Times5\nclick " + Panel + "Turn\nwait 12\nscreen\n" +
			"click " + Panel + "Get/OK\nclick " + Panel + "Wheel/ActivityTurn_common3/ActivityTurn_common_btn\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Panel + "ActivityTurn_Own/null: My gold: 200", screens[1]);
		Assert.Contains(Panel + "Turning: Turning...", screens[2]);
		// One turn costs 10 gold.
		Assert.Contains("Game/Info/Gold: 190", screens[2]);
		Assert.Matches(@"GUI/Tip: (Healing potion|Iron ore|Silk|Jade)  x\d", screens[3]);
		Assert.DoesNotContain(Panel + "Turning", screens[3]);
		// The hero's VIP level is below 4.
		Assert.Contains("GUI/Tip: Vip4 is needed to pray 50 times at once.", screens[4]);
		// Five turns at 10 each: 190 − 50 = 140.
		Assert.Contains("Game/Info/Gold: 140", screens[5]);
		Assert.Contains(Panel + "Get/ActivityTurn_Get_Txt/null: You won ", screens[5]);
		// Slot common3 holds the Healing potion.
		Assert.Contains("Des_Instruct/Name: Healing potion", screens[6]);
	}

	// VIP diamonds table: its button stands on the menu; a free turn runs the pointer round to the good won, which
	// the notice names and the gained count and the log show; a good's tip names it; a role below the table's VIP
	// level is refused.
	[Fact]
	public void TheDiamondsTableGivesAFreeTurnToAVipAndRefusesOthers()
	{
		const string Table = "DiamondsTable(Clone)/";
		// The wait of 15 lets the pointer reach the good; Reward2 holds Silk.
		string output = Play.Run(Hero + "click Game/H/Info_DiamondsTable\nscreen\nclick " + Table + "Turn\nwait 15\nscreen\nclick " + Table + "Reward2\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Table + "VipTable_TurnNum_Bg/VipTable_Turn_Time_Text: 免费次数：3", screens[1]);
		// Goods gained / goods on the table.
		Assert.Contains(Table + "GainTips/null: 0/8", screens[1]);
		Assert.Matches(@"GUI/Tip: 恭喜你获得(Healing potion|Iron ore|Silk|Jade)", screens[2]);
		Assert.Contains(Table + "GainTips/null: 1/8", screens[2]);
		Assert.Contains(Table + "Log/Text/null: Hero won ", screens[2]);
		Assert.Contains("Des_Instruct/Name: Silk", screens[3]);
		// A new account with a fresh role has too low a VIP level for the table.
		string refused = Play.Run("type Login/sign_in_box1 newbie\ntype Login/sign_in_box2 pw\nclick Login/login_sign_btn\ntype GUI/Name Brave\nclick GUI/Create_Role\n" +
			"click Game/H/Info_DiamondsTable\nclick " + Table + "Turn\nscreen\n");
		Assert.Contains("GUI/Tip: The diamond table opens at VIP 1.", refused);
	}

	// Treasure bowl: a treasure opens with a key from the bag and gives its good, and the list shows the opens left;
	// a treasure's picture shows the tip of its good.
	[Fact]
	public void TheTreasureBowlOpensATreasureWithItsKey()
	{
		const string Row = "TreasureBowl(Clone)/Panel/List/listItemInfo_";
		// Row 0's button opens its treasure; row 1's picture shows its good's tip.
		string output = Play.Run(Hero + "click Game/Down/Game_menu_down_ActivityCenter/Game_menu_pc_h/Game_menu_ac_TreasureBowl\nscreen\n" +
			"click " + Row + "0/TreasurBowlItem_Reward_Btn\nscreen\nclick " + Row + "1/TreasurBowlItem_Reward_Item_pic\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("TreasureBowl(Clone)/Panel/Info/Text/null: Bring a key to open its treasure.", screens[1]);
		// The opens left drop from 3 to 2 after one open.
		Assert.Contains(Row + "0/TreasurBowlItem_reward_text_ColorFont/null:  (3 left)", screens[1]);
		Assert.Contains("GUI/Tip: You got: Silk", screens[2]);
		Assert.Contains(Row + "0/TreasurBowlItem_reward_text_ColorFont/null:  (2 left)", screens[2]);
		Assert.Contains("Des_Instruct/Name: Jade", screens[3]);
	}

	// Point hero: a draw puts a board whose reward shows and uses a draw; changing the picked heroes costs gold;
	// receiving pays the reward and the board starts again.
	[Fact]
	public void PointHeroDrawsChangesAndPaysTheBoardsReward()
	{
		const string Win = "PointHero(Clone)/";
		// The second Start follows the change of heroes; Receive pays the board.
		string output = Play.Run(Hero + "click Game/Down/Game_menu_down_NewSystem/Game_menu_pc_h/Game_menu_ns_PointHero\nscreen\n" +
			"click " + Win + "Start\nwait 1\nscreen\nclick " + Win + "Hero0\nclick " + Win + "Hero2\nclick " + Win + "Start\nwait 1\nclick " + Win + "Receive\nscreen\n");
		string[] screens = output.Split("> screen");
		// The game's own strings are compared as they stand.
		Assert.Contains(Win + "Residue/CheckHero_righ_button_text_: 3次", screens[1]);
		Assert.Contains(Win + "Start/CheckHero_righ_button_text: 开始点将", screens[1]);
		Assert.Contains(Win + "Residue/CheckHero_righ_button_text_: 2次", screens[2]);
		// Win holds "(Clone)", whose brackets would be read as a regex group unless escaped.
		Assert.Matches(System.Text.RegularExpressions.Regex.Escape(Win) + "Reward/CheckHero_reward_name: (Scattered|A pair|Three alike|Four alike|Five alike)", screens[2]);
		Assert.Contains(Win + "Cost/CheckHero_righ_cost_gold_: 10", screens[2]);
		// Changing the picked heroes cost 10: 200 − 10 = 190.
		Assert.Contains("Game/Info/Gold: 190", screens[3]);
		// The reward changes with the board, so only a change in copper from the starting 5000 is
		// checked.
		Assert.DoesNotContain("Game/Info/Copper: 5000", screens[3]);
		Assert.Contains(Win + "Start/CheckHero_righ_button_text: 开始点将", screens[3]);
	}
}

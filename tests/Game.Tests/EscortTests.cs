using Xunit;

// The guild escort: the guild page's escort tab, the car window and the settlement, through the
// Player against the server stand-in. The hero joins the Iron Wolves, who rob the blue car the Jade Lotus guard.
public class EscortTests
{
	/// <summary>
	/// Logs in, opens the guild page, joins the first guild in the list and turns to tab 6, the
	/// escort.
	/// </summary>
	const string Tab = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/V/Game_menu_v_Tong\n" +
		"click Tong_Page(Clone)/Tong_Initiation/List/element1/Tong_List_Element_Button_BG\nclick Tong_Page(Clone)/Tabs/Tab6\n";
	/// <summary>
	/// Row + an index, then "/", addresses one rider row in the car window.
	/// </summary>
	const string Page = "Tong_Page(Clone)/Pages/Page6/", Car = "ChargeDart(Clone)/", Row = Car + "Players/playerInfo_";
	/// <summary>
	/// Enters the escort and confirms the first-join tip.
	/// </summary>
	const string Join = "click " + Page + "Enter\nclick " + Page + "Tips/Page6_Escort_Car_instruct_box/Page6_Escort_Car_instruct_sure_button\n";

	// The tab shows the car and its countdown; a first join shows the car's tip, then the car window (the robbers'
	// side, the riders of the other guild with attack buttons, the guild's own, the ranking). A won fight pays
	// points and cools down (a fight meanwhile is refused), which gold clears; points buy a hit, too few are
	// refused. A lost fight drives the hero off the car; joining again skips the tip, and the cool-down is not
	// cleared without the gold.
	[Fact]
	public void TheHeroJoinsTheEscortFightsClearsTheCoolDownAndHitsTheCar()
	{
		// Row 1's fight is won and starts the cool-down, so row 0's attack is refused. Gold clears
		// the cool-down; a hit spends points and a second hit is refused. Row 0's fight is then
		// lost, and entering again finds the cool-down uncleared without gold.
		string output = Play.Run(Tab + "wait 3\nscreen\nclick " + Page + "Enter\nscreen\nclick " + Page + "Tips/Page6_Escort_Car_instruct_box/Page6_Escort_Car_instruct_sure_button\n" +
			"click " + Car + "MyTong\nscreen\nclick " + Car + "AllHero\nclick " + Row + "1/ChargeDart_Page_Attack_Btn\nclick Fighter\nclick " + Row + "0/ChargeDart_Page_Attack_Btn\nscreen\n" +
			"click " + Car + "ClearTime\nclick " + Car + "HitCar\nscreen\nclick " + Car + "HitCar\nscreen\n" +
			"click " + Row + "0/ChargeDart_Page_Attack_Btn\nclick Fighter\nscreen\nclick " + Page + "Enter\nclick " + Car + "ClearTime\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Page + "Car/Page6_Contents_List/Page6_Title_Car_Name_Text: Jade Lotus", screens[1]);
		Assert.Contains(Page + "Car/Page6_Contents_List/Page6_Title_Car_Quality_Text: 蓝色", screens[1]);
		Assert.Contains(Page + "Car/Page6_Contents_List/Page6_Title_Car_Life_Text: 32000", screens[1]);
		// Only the minutes and tens of seconds are fixed, since the last digit moves with the
		// wait.
		Assert.Contains(Page + "Car/Page6_Contents_List/Page6_Title_Car_LifeTime_Text: 00:04:5", screens[1]);
		Assert.Contains(Page + "Tips/Page6_Escort_Car_instruct_box/Text/null: Join now for 300 geste at once.", screens[2]);
		Assert.Contains("GUI/Tip: Merit +300", screens[3]);
		Assert.Contains(Car + "Identity: 当前身份：劫镖方", screens[3]);
		Assert.Contains(Row + "0/ChargeDart_Page_Name: Wolf King", screens[3]);
		Assert.Contains(Row + "2/ChargeDart_Page_Name: Hero", screens[3]);
		Assert.Contains(Car + "Ranks/rankInfo_0/ChargeDartList_Name: Iron Wolves", screens[3]);
		Assert.Contains(Car + "Ranks/rankInfo_0/ChargeDartList_Contents: 50", screens[3]);
		// The own guild's tab shows no attack buttons; they come with the AllHero tab.
		Assert.DoesNotContain("Attack_Btn_text", screens[3]);
		Assert.Contains(Row + "0/ChargeDart_Page_Attack_Btn/ChargeDart_Page_Attack_Btn_text: Attack", screens[4]);
		Assert.Contains("GUI/Tip: The escort is cooling down.", screens[4]);
		Assert.Contains(Car + "Points: 10", screens[4]);
		Assert.Contains(Car + "CoolTime: 00:01:00", screens[4]);
		Assert.Contains(Car + "Log/Text/null: Hero (Iron Wolves) beat Jade Guard (Jade Lotus).", screens[4]);
		Assert.Contains("GUI/Tip: You damaged the escort car.", screens[5]);
		Assert.Contains("Game/Info/Gold: 80", screens[5]);
		Assert.Contains(Car + "NoCleanTime: No cool-down", screens[5]);
		Assert.Contains(Car + "ProgressText: 镖车耐久：31000 / 40000", screens[5]);
		// One hit took the points from 10 to 1 and the car's life from 32000 to 31000, so 1 point
		// is too few for another.
		Assert.Contains(Car + "Points: 1", screens[5]);
		Assert.Contains("GUI/Tip: Not enough points to hit the car.", screens[6]);
		Assert.Contains("GUI/Tip: You were beaten off the escort car.", screens[7]);
		Assert.Contains(Page + "Car/Page6_Contents_List/Page6_Title_Car_Life_Text: 31000", screens[7]);
		Assert.DoesNotContain(Car + "Identity", screens[7]);
		Assert.Contains("GUI/Tip: Not enough gold: recharge for more.", screens[8]);
		Assert.Contains(Car + "CleanTip: Cooling down", screens[8]);
		Assert.DoesNotContain("instruct_sure_button", screens[8]);
	}

	// When the car's time is over the next look of the car window settles the escort: the guilds by the time they
	// held the car, the riders by their points, the hero's rewards; doubling them costs gold and pays the copper
	// again. The guild page then says the escort is over.
	[Fact]
	public void TheEscortEndsWithItsSettlementWhoseRewardGoldDoubles()
	{
		const string End = "ChargeDartAccounts(Clone)/";
		// A wait of 380 s outlasts the car's five-minute life, so the next look settles the
		// escort.
		string output = Play.Run(Tab + Join + "wait 380\nscreen\nclick " + End + "Double\nscreen\nclick Game/V/Game_menu_v_Tong\nclick Tong_Page(Clone)/Tabs/Tab6\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: The escort arrived.", screens[1]);
		Assert.Contains(End + "RobBang/Rob_Bang_00/Rob_Bang_Sub_title_BangName: Jade Lotus", screens[1]);
		Assert.Contains(End + "RobBang/Rob_Bang_00/Rob_Bang_Sub_title_Time: 00:05:00", screens[1]);
		Assert.Contains(End + "ActivityBang/Activity_Bang_00/Activity_Bang_Sub_Title_PlayerName: Lotus", screens[1]);
		Assert.Contains(End + "UserObj/UserObj_Sub_Rob_value: 12", screens[1]);
		Assert.Contains(End + "Reward/null: Gang rank: 2  200 copper", screens[1]);
		Assert.Contains(End + "Reward/null: Points: 12  120 copper", screens[1]);
		Assert.DoesNotContain(Car + "Identity", screens[1]);
		Assert.Contains("GUI/Tip: The escort's reward is doubled.", screens[2]);
		Assert.Contains("Game/Info/Gold: 150", screens[2]);
		// Doubling pays the 200 + 120 = 320 copper a second time.
		Assert.Contains("Game/Info/Copper: 5840", screens[2]);
		// The reward lines leave once doubled, so no second doubling is offered.
		Assert.DoesNotContain(End + "Reward", screens[2]);
		Assert.Contains(Page + "Car/Page6_Title_Pic_Statu_text: The escort arrived.", screens[3]);
	}
}

using Xunit;

// The ranking, the TianMing, the loyalty and the zodiac windows, through the Player against the server stand-in.
public class RankingTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Rank = "Ranking(Clone)/";
	const string Row = Rank + "List/Ranking_message";

	// The level list ranks the roles and the guilds' members; the guild tab lists the guilds under their masters; a
	// name searched shows its row of the list shown, a name not in it the notice; close closes the window.
	[Fact]
	public void TheListsRankThePlayersAndASearchFindsANameOrSaysItIsNotThere()
	{
		// The Pk tab is opened before the searches, so they search its list.
		string output = Play.Run(Hero + "click Game/V/Game_menu_v_Ranking\nscreen\nclick " + Rank + "Thegang\nscreen\nclick " + Rank + "Pk\n" +
			"type " + Rank + "Ranking_search_name Lotus\nclick " + Rank + "Search\nscreen\ntype " + Rank + "Ranking_search_name Nobody\nclick " + Rank + "Search\nscreen\n" +
			"click " + Rank + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Row + "1/Ranking_message_txt_2: Wolf King", screens[1]);
		Assert.Contains(Row + "1/Ranking_message_txt_4: Iron Wolves", screens[1]);
		// Row 5 holds rank 6, the hero.
		Assert.Contains(Row + "5/Ranking_message_txt_1: 6", screens[1]);
		Assert.Contains(Row + "5/Ranking_message_txt_2: Hero", screens[1]);
		Assert.Contains(Row + "1/Ranking_message_txt_4: Jade Lotus", screens[2]);
		Assert.Contains(Row + "2/Ranking_message_txt_2: \n", screens[2]);
		// The found name fills row 0 with its rank, 2, and its 260, and row 1's name is empty.
		Assert.Contains(Row + "0/Ranking_message_txt_1: 2", screens[3]);
		Assert.Contains(Row + "0/Ranking_message_txt_5: 260", screens[3]);
		Assert.Contains(Row + "1/Ranking_message_txt_2: \n", screens[3]);
		Assert.Contains("GUI/Tip: The player does not exist.", screens[4]);
		// A name that is not found leaves the last row found in place.
		Assert.Contains(Row + "0/Ranking_message_txt_2: Lotus", screens[4]);
		Assert.DoesNotContain(Rank, screens[5]);
	}

	const string Mage = "type Login/sign_in_box1 mage\ntype Login/sign_in_box2 mage123\nclick Login/login_sign_btn\n";
	const string Destiny = "TianMing(Clone)/";
	/// <summary>
	/// The mage opens the destiny from the gem window.
	/// </summary>
	const string OpenDestiny = Mage + "click Game/V/Game_menu_v_GemPanel\nclick GemInlaid(Clone)/Destiny_Btn\n";

	// The gem window's destiny button opens the destiny (the mage has twelve fragments); two fragments spent grow its
	// exp and leave ten; the fragments' button shows their tip; close closes it.
	[Fact]
	public void TheDestinyShowsItsLevelSpendsFragmentsAndShowsTheirTip()
	{
		string output = Play.Run(OpenDestiny + "screen\nclick " + Destiny + "Plus\nclick " + Destiny + "Plus\nclick " + Destiny + "Upgrade\nscreen\n" +
			"click " + Destiny + "CheckInfo\nscreen\nclick Des_Instruct/Hide\nclick " + Destiny + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Destiny + "TianMing_Lv: Destiny level: 1", screens[1]);
		Assert.Contains(Destiny + "TianMing_Progress_Text: 0/100", screens[1]);
		Assert.Contains(Destiny + "TianMing_CurLv: Gem property +2%", screens[1]);
		Assert.Contains(Destiny + "TianMing_Cur_Value: 12", screens[1]);
		Assert.Contains("GUI/Tip: The destiny grows.", screens[2]);
		// Each fragment gives 10 exp: 2 make 20 of 100 and leave 10 of the 12.
		Assert.Contains(Destiny + "TianMing_Progress_Text: 20/100", screens[2]);
		Assert.Contains(Destiny + "TianMing_Cur_Value: 10", screens[2]);
		Assert.Contains("Des_Instruct/Name: Destiny fragment", screens[3]);
		Assert.DoesNotContain(Destiny, screens[4]);
		Assert.Contains("GemInlaid(Clone)/Destiny_Btn: Destiny", screens[4]);
	}

	// An upgrade with no fragment counted is refused with its notice; eleven fragments carry the destiny over a level,
	// the exp left over counting towards the next.
	[Fact]
	public void ANoFragmentUpgradeIsRefusedAndEnoughExpRaisesTheLevel()
	{
		// Eleven Plus clicks count eleven fragments.
		string plus = string.Concat(System.Linq.Enumerable.Repeat("click " + Destiny + "Plus\n", 11));
		string output = Play.Run(OpenDestiny + "click " + Destiny + "Upgrade\nscreen\n" + plus + "click " + Destiny + "Upgrade\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: Not enough destiny fragments.", screens[1]);
		Assert.Contains(Destiny + "TianMing_Progress_Text: 0/100", screens[1]);
		Assert.Contains(Destiny + "TianMing_Lv: Destiny level: 2", screens[2]);
		// 11 fragments give 110 exp. The first 100 fill level 1, the other 10 count towards level
		// 2's 200, and 1 of the 12 is left.
		Assert.Contains(Destiny + "TianMing_Progress_Text: 10/200", screens[2]);
		Assert.Contains(Destiny + "TianMing_NextLv: Next level: gem property +6%", screens[2]);
		Assert.Contains(Destiny + "TianMing_Cur_Value: 1", screens[2]);
	}

	const string Heart = "Loyalty(Clone)/";

	// The mage (at the main task that opens it) opens the loyalty window with its fifteen pills and the tips; four
	// typed pills grow the heart; ninety-nine typed spend only the eleven left, which raises its level and leaves the
	// disabled button; the pills' button shows their tip; close closes it.
	[Fact]
	public void TheLoyalHeartGrowsWithTheTypedPillsUpToThoseTheRoleHas()
	{
		string output = Play.Run(Mage + "click Game/Info/Info_Loyalty\nscreen\ntype " + Heart + "Loyalty_Cost_Value 4\nclick " + Heart + "Loyalty_Upgrade_Btn\nscreen\n" +
			"type " + Heart + "Loyalty_Cost_Value 99\nclick " + Heart + "Loyalty_Upgrade_Btn\nscreen\nclick " + Heart + "CheckInfo\nscreen\n" +
			"click Des_Instruct/Hide\nclick " + Heart + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Heart + "Loyalty_Lv: 丹心等级：1 级", screens[1]);
		Assert.Contains(Heart + "Loyalty_Cur_Value: 15", screens[1]);
		Assert.Contains(Heart + "Loyalty_Tips/Loyalty_Des_instruct_equip_drug_tips/null: Spirit pills grow the loyal heart", screens[1]);
		Assert.Contains("GUI/Tip: 消耗了4颗灵丹", screens[2]);
		// Each pill gives 10. Four make 40 of 100 and leave 11. Of the 99 typed only those 11 are
		// spent: 40 plus 110 is 150, of which 100 raise the level and 50 of 200 are left.
		Assert.Contains(Heart + "Loyalty_Progress_Text: 40/100", screens[2]);
		Assert.Contains(Heart + "Loyalty_Cur_Value: 11", screens[2]);
		Assert.Contains("GUI/Tip: 消耗了11颗灵丹", screens[3]);
		Assert.Contains(Heart + "Loyalty_Lv: 丹心等级：2 级", screens[3]);
		Assert.Contains(Heart + "Loyalty_Progress_Text: 50/200", screens[3]);
		Assert.Contains(Heart + "Loyalty_CurLv: 当前等级：丹魂效果 +10%", screens[3]);
		// With no pill left, the upgrade button gives way to the disabled one.
		Assert.Contains(Heart + "Loyalty_Disabled_Btn: No pills", screens[3]);
		Assert.DoesNotContain(Heart + "Loyalty_Upgrade_Btn", screens[3]);
		Assert.Contains("Des_Instruct/Name: Spirit pill", screens[4]);
		Assert.DoesNotContain(Heart, screens[5]);
	}

	// The window waits for its main task: the hero, before it, gets the notice; a typed nought is not spent.
	[Fact]
	public void TheLoyaltyWindowWaitsForItsTaskAndANoughtIsNotSpent()
	{
		string hero = Play.Run(Hero + "click Game/Info/Info_Loyalty\nscreen\n");
		Assert.Contains("GUI/Tip: This opens with a later main task.", hero);
		Assert.DoesNotContain(Heart, hero);
		// A typed 0 gets the error tip and spends nothing, so the count stays 15.
		string[] screens = Play.Run(Mage + "click Game/Info/Info_Loyalty\ntype " + Heart + "Loyalty_Cost_Value 0\nclick " + Heart + "Loyalty_Upgrade_Btn\nscreen\n").Split("> screen");
		Assert.Contains("GUI/Tip: 输入有误，请重新输入", screens[1]);
		Assert.Contains(Heart + "Loyalty_Cur_Value: 15", screens[1]);
	}

	// The zodiac menu button opens the twelve animals window, none of whose scripts the first commit holds: it opens
	// bare, without an error, and the main screen's buttons still answer.
	[Fact]
	public void TheZodiacButtonOpensTheBareTwelveAnimalsWindow()
	{
		string output = Play.Run(Hero + "screen\nclick Game/Up/Game_menu_up_Zodia\nclick Game/V/Game_menu_v_Ranking\nscreen\n");
		Assert.Contains("Game/Up/Game_menu_up_Zodia: ", output);
		// Play.Run appends stderr to the output, so an exception printed on either stream fails
		// this.
		Assert.DoesNotContain("Exception", output);
		// The ranking opening after the zodiac window shows that the main menu still answers.
		Assert.Contains(Row + "1/Ranking_message_txt_2: Wolf King", Play.LastScreen(output));
	}
}

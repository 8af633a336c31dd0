using Xunit;

// The guild: its founding page and panel, the prestige page and the gang fight's chest
// box, through the Player against the server stand-in.
public class GuildTests
{
	/// <summary>
	/// Every test here signs in and opens the guild window.
	/// </summary>
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/V/Game_menu_v_Tong\n";
	const string Page = "Tong_Page(Clone)/";
	const string Found = Page + "Tong_Initiation/";

	// Without a guild the window lists the guilds to join; an application to one that keeps it shows on its button;
	// a guild is not founded without a name, with too little gold or under a taken name; founded for copper, the
	// panel shows it, its dynamics page the one who asks to join; the close button closes the window.
	[Fact]
	public void TheHeroAppliesThenFoundsAGuildForCopper()
	{
		// Order: apply to element2; create with no name; gold with "Brave" (too little gold);
		// copper with "Iron Wolves" (taken); then "Brave" again with copper still chosen.
		string output = Play.Run(Hero + "click " + Found + "List/element2/Tong_List_Element_Button_BG\nscreen\nclick " + Found + "Create\nscreen\n" +
			"click " + Found + "Gold\ntype " + Found + "Name Brave\nclick " + Found + "Create\nscreen\nclick " + Found + "Copper\ntype " + Found + "Name Iron Wolves\n" +
			"click " + Found + "Create\nscreen\ntype " + Found + "Name Brave\nclick " + Found + "Create\nscreen\nclick " + Page + "Tabs/Tab5\nscreen\nclick " + Page + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Found + "List/element1/Tong_List_Element_BG/Tong_List_Element_Name_Text: Iron Wolves", screens[1]);
		// Members shown as present/most.
		Assert.Contains(Found + "List/element2/Tong_List_Element_BG/Tong_List_Element_Number_Text: 1/20", screens[1]);
		Assert.Contains(Found + "List/element2/Tong_List_Element_Button_BG/Tong_List_Element_Button_Text: 已经申请", screens[1]);
		Assert.Contains("GUI/Tip: Type a name for the guild.", screens[2]);
		Assert.Contains("GUI/Tip: Not enough gold to found a guild.", screens[3]);
		Assert.Contains("GUI/Tip: That guild name is taken.", screens[4]);
		Assert.Contains(Page + "Pages/Page1/Tong_Info/null: Guild: Brave", screens[5]);
		Assert.Contains(Page + "Pages/Page1/Tong_Info/null: Leader: Hero", screens[5]);
		// Founding for copper takes 3000 of the starting 5000.
		Assert.Contains("Game/Info/Copper: 2000", screens[5]);
		// Once the guild is founded, the founding page is gone from the window.
		Assert.DoesNotContain(Found, screens[5]);
		Assert.Contains(Page + "Pages/Page5/Tong_Main_Page5_cut_bg/Start/Tong_Apply_Element(Clone)/Page5_Apply_Player_Name_Text/null: Wanderer", screens[6]);
		Assert.Contains(Page + "Pages/Page5/Tong_Main_Page5_cut2_bg/Message/null: Hero founded the guild.", screens[6]);
		// Close removes the whole guild window, not just a page.
		Assert.DoesNotContain(Page, screens[7]);
	}

	// A guild that takes all applicants takes the hero at once; its prestige page shows the hero's furthest gate, in
	// progress and not activated; once the gate is passed its prestige is activated for the guild.
	[Fact]
	public void TheHeroJoinsAGuildAndActivatesAPassedGatesPrestige()
	{
		const string Gate = Page + "Pages/Page2/Map/Tong_Weiming_Item(Clone)/";
		// element1 takes all applicants, so joining needs no waiting. The first flag click, on a
		// gate not yet passed, is refused; the gate is then fought and won before the flag is
		// clicked again.
		string output = Play.Run(Hero + "click " + Found + "List/element1/Tong_List_Element_Button_BG\nclick " + Page + "Tabs/Tab2\nclick " + Gate + "GameLevels_TitleBg\nscreen\n" +
			"click " + Page + "Pages/Page2/Info/Shield\nclick " + Gate + "GameLevels_Flag\nscreen\nclick " + Page + "Close\n" +
			"click Game/H/Game_menu_h_GameLevels\nclick GameLevels(Clone)/GameLevelsItem(Clone)/GameLevels_TitleBg\n" +
			"click GameLevelsSelect(Clone)/GameLevelsSelect_Window/GameLevelsSelectItem(Clone)/GameLevelsSelect_Button\n" +
			"click MainScence/Content3D/wolf(Clone)/2d people info/VB\nclick Battle_Array_Before_Battle_Prepare(Clone)/Fight\nclick Fighter\nclick GameLevelsReward(Clone)/Close\n" +
			"click Game/V/Game_menu_v_Tong\nclick " + Page + "Tabs/Tab2\nclick " + Gate + "GameLevels_Flag\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.DoesNotContain(Found, screens[1]);
		Assert.Contains(Gate + "GameLevelsName/null: Mountain pass", screens[1]);
		Assert.Contains(Gate + "GameLevels_CompleteStatus/null: 进行中", screens[1]);
		Assert.Contains(Page + "Pages/Page2/Info/Text/null: Health of the whole guild +2%", screens[1]);
		Assert.Contains(Page + "Pages/Page2/Info/Text/null: Not activated yet", screens[1]);
		Assert.Contains("GUI/Tip: 您未通关不能激活帮会威名!", screens[2]);
		// Shield closes the info box, so none of its lines show.
		Assert.DoesNotContain("Page2/Info/", screens[2]);
		Assert.Contains("GUI/Tip: Prestige activated: Health of the whole guild +2%", screens[3]);
		Assert.Contains(Gate + "GameLevels_CompleteStatus/null: 已完成", screens[3]);
	}

	// The leader of a guild that won chests gets the box at the start with its members; each chest handed out
	// leaves one less, and the box goes with the last.
	[Fact]
	public void TheLeaderHandsOutTheGangFightsChests()
	{
		// Each click hands the first row's chest to that member.
		const string Give = "click GangFightAword/List/GangFightAwordItem(Clone)/FightBT\n";
		// The wolf account leads the guild that won; its box shows at sign-in, with 3 chests.
		string output = Play.Run("type Login/sign_in_box1 wolf\ntype Login/sign_in_box2 wolf123\nclick Login/login_sign_btn\nscreen\n" + Give + "screen\n" + Give + Give + "screen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GangFightAword/BagTxt: 3", screens[1]);
		Assert.Contains("GangFightAword/List/GangFightAwordItem(Clone)/T2: Grey Fang", screens[1]);
		Assert.Contains("GangFightAword/BagTxt: 2", screens[2]);
		Assert.Contains("GUI/Tip: A chest goes to Wolf King.", screens[2]);
		// The third chest empties the box, which then closes.
		Assert.DoesNotContain("GangFightAword", screens[3]);
	}
}

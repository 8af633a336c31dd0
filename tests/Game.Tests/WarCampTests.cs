using System.Collections.Generic;
using haxe.lang;
using Xunit;

// The camps: choosing a camp and the camp war's window, through the Player against the server stand-in.
public class WarCampTests
{
	const string Select = "SelectWarCamp(Clone)/", War = "WarCamp(Clone)/";

	// The camp button opens the choice; Join with no camp selected is refused by the window; Heroic joined pays the
	// camp's reward and closes it; a second choice is refused by the server and pays nothing.
	[Fact]
	public void TheHeroChoosesACampOnce()
	{
		string output = Play.Run("type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/SelectWarCamp\n" +
			$"click {Select}Join\nscreen\nclick {Select}Heroic_Button\nclick {Select}Join\nscreen\nclick Game/SelectWarCamp\nclick {Select}Random\nscreen\n");
		string[] screens = output.Split("> screen");
		// The window itself refuses Join with no camp, and the camp buttons stay.
		Assert.Contains("GUI/Tip: 请选择阵营", screens[1]);
		Assert.Contains(Select + "JusticeButton: Justice", screens[1]);
		Assert.Contains("GUI/Tip: Gold +20", screens[2]);
		// Heroic pays copper (5000 to 5500) and 20 gold, which screens[3] shows as 220.
		Assert.Contains("Game/Info/Copper: 5500", screens[2]);
		Assert.DoesNotContain(Select + "JusticeButton:", screens[2]);
		Assert.Contains("GUI/Tip: You have chosen your camp already.", screens[3]);
		// Gold still at 220 after the refused second choice means it paid nothing.
		Assert.Contains("Game/Info/Gold: 220", screens[3]);
	}

	// The camp-war task's link opens the war: its time, goals, power, gains and reward, each camp's ranking and its
	// low-level players; the tabs bring the high-level players and the role's own fights; the time counts down; the
	// close button takes the war away and the main screen's menu answers again.
	[Fact]
	public void TheCampWarShowsTheCampsAndItsTabsTurnTheLists()
	{
		string output = Play.Run("type Login/sign_in_box1 mage\ntype Login/sign_in_box2 mage123\nclick Login/login_sign_btn\n" +
			"click Mission/List/Mission_List_Drag_Back/MissionText(Clone)#2/MissionClickBack(Clone)\nscreen\n" +
			$"click {War}WarCamp_Left/WarCamp_Button_HeroicHigh\nclick {War}WarCamp_Center/WarCamp_Button_Personal\nscreen\n" +
			$"wait 30\nscreen\nclick {War}Close\nclick Game/V/Game_menu_v_Ranking\nscreen\n");
		string[] screens = output.Split("> screen");
		// Only the first digit of the seconds is checked. After the 30-second wait the time reads
		// 00:29:2x.
		Assert.Contains(War + "WarCamp_Up/OverTime: 00:29:5", screens[1]);
		Assert.Contains(War + "WarCamp_Up/HeroicGoals: 120", screens[1]);
		Assert.Contains(War + "WarCamp_Up/JusticePower: 46000", screens[1]);
		Assert.Contains(War + "WarCamp_Center/WarCamp_Text_Gold_Value: 0元宝", screens[1]);
		Assert.Contains(War + "WarCamp_Center/WarCamp_Text_Reward: The winning camp: 100 gold and 5000 copper each; the other: 2000 copper each.", screens[1]);
		Assert.Contains(War + "WarCamp_Left/Rank0/null: 5连胜", screens[1]);
		Assert.Contains(War + "WarCamp_Right/Rank1/null: Mu Lan", screens[1]);
		Assert.Contains(War + "WarCamp_Left/HeroicLevel/link: Wolf King", screens[1]);
		Assert.Contains(War + "WarCamp_Right/JusticeLevel/link: Mage", screens[1]);
		Assert.Contains(War + "WarCamp_Center/FightInfoText/null: Zhao Yun beat Wolf King.", screens[1]);
		Assert.Contains(War + "WarCamp_Left/HeroicLevel/link: Li Jing", screens[2]);
		Assert.DoesNotContain("Wolf King", screens[2]);
		Assert.Contains(War + "WarCamp_Center/FightInfoText/null: Li Jing beat Mage.", screens[2]);
		Assert.DoesNotContain("Li Jing beat Mu Lan.", screens[2]);
		Assert.Contains(War + "WarCamp_Up/OverTime: 00:29:2", screens[3]);
		Assert.DoesNotContain(War, screens[4]);
		Assert.Contains("Ranking(Clone)/List/Ranking_message0/Ranking_message_txt_2: Knight", screens[4]);
	}

	/// <summary>
	/// Stands in for the windows' root: it records each event sent out, so the test can count the
	/// pop-ups asked for.
	/// </summary>
	public class Root
	{
		public List<object> shown = new List<object>();
		public void event_out(object e) { shown.Add(e); }
	}

	// A name tapped in the war asks the player pop-up to show him; the role's own name shows nothing.
	[Fact]
	public void WatchingAPlayerOfTheWarShowsHisPopUpButNotOnesOwn()
	{
		Root root = new Root();
		// Both singletons send to the same recorder, so a pop-up asked for through either one is
		// counted.
		HxCampWar.instance().root = root;
		HxWatchHero.instance().root = root;
		// The role's own name is "Mage", so the second event below is about the role itself.
		HxRoleUser.instance().nickName = "Mage";
		foreach (string name in new[] { "Li Jing", "Mage" })
		{
			DynamicObject param = new DynamicObject(), e = new DynamicObject();
			Reflect.setField(param, "Name", name);
			Reflect.setField(e, "EventNode", "WarCamp");
			Reflect.setField(e, "EventFrom", "UIWarCampWatch");
			Reflect.setField(e, "EventThingsName", "WatchHero");
			Reflect.setField(e, "EventParam", param);
			HxCampWar.instance().event_in(e);
		}
		// Two names tapped, one pop-up: only Li Jing's reaches the container.
		object shown = Assert.Single(root.shown);
		Assert.Equal("GameContainer", Reflect.field(shown, "EventNode"));
		Assert.Equal("HxGameContainerAccept", Reflect.field(shown, "EventFrom"));
		Assert.Equal("Li Jing", Reflect.field(Reflect.field(shown, "EventParam"), "Name"));
	}
}

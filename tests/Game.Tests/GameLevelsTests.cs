using haxe.lang;
using Xunit;

// The world map and the gates' pass rewards, through the Player against the server stand-in.
public class GameLevelsTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Map = "GameLevels(Clone)/";
	const string Select = "GameLevelsSelect(Clone)/GameLevelsSelect_Window/";

	// The map opens on the role's furthest chapter; there is none after it; the chapter before shows its gate, whose
	// select names the goods each difficulty's pass gives (a tap shows their tip); entering the next chapter's gate
	// puts its points on the main scene's map.
	[Fact]
	public void TheWorldMapTurnsItsChapterPagesAndEntersAGate()
	{
		// Next from the furthest chapter is refused; Before then turns back one chapter.
		string output = Play.Run(Hero + "click Game/H/Game_menu_h_GameLevels\nscreen\n" +
			"click " + Map + "GameLevels_Button_NextPages\nclick " + Map + "GameLevels_Button_BeforePages\nscreen\n" +
			"click " + Map + "GameLevelsItem(Clone)/GameLevels_TitleBg\nclick " + Select + "GameLevelsSelectItem(Clone)/GameLevelsSelect_Head\nscreen\n" +
			"click Des_Instruct/Hide\nclick " + Select + "Close\nclick " + Map + "GameLevels_Button_NextPages\nclick " + Map + "GameLevelsItem(Clone)/GameLevels_TitleBg\n" +
			"click " + Select + "GameLevelsSelectItem(Clone)/GameLevelsSelect_Button\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Map + "GameLevelsItem(Clone)/GameLevelsName/null: Mountain pass", screens[1]);
		// The refusal leaves the page on its chapter, so Before lands on the chapter before.
		Assert.Contains("GUI/Tip: This is the last stage.", screens[2]);
		Assert.Contains(Map + "GameLevelsItem(Clone)/GameLevelsName/null: Village road", screens[2]);
		Assert.Contains(Select + "GameLevelsSelect_Title/fb_title_font: Village road", screens[3]);
		Assert.Contains(Select + "GameLevelsSelectItem(Clone)/GameLevelsSelect_Name: Jade", screens[3]);
		Assert.Contains("Des_Instruct/Name: Iron ore", screens[3]);
		// Entering a gate closes both the map and the select window.
		Assert.DoesNotContain(Map + "Close: Close", screens[4]);
		Assert.DoesNotContain(Select + "Close: Close", screens[4]);
		Assert.Contains("MainScence/ScenceName/ScenceGameLevelsItem/GameLevelsName/null: Mountain pass", screens[4]);
		Assert.Contains("MainScence/Content3D/wolf(Clone)/2d people info/Name/null: Mountain wolf", screens[4]);
	}

	// A figure's before-battle window closes unfought; winning the gate's last point opens its reward box with the story
	// reward waiting; receiving it brings the goods and closes the box; opened again, the box shows it received and its
	// button takes no second tap.
	[Fact]
	public void ClearingAGateOpensItsRewardBoxAndItsRewardIsReceivedOnce()
	{
		// Wolf taps the wolf figure the entered gate puts on the scene.
		const string Item = "GameLevelsReward(Clone)/GateRewardItem(Clone)/", Wolf = "click MainScence/Content3D/wolf(Clone)/2d people info/VB\n";
		string output = Play.Run(Hero + "click Game/H/Game_menu_h_GameLevels\nclick " + Map + "GameLevelsItem(Clone)/GameLevels_TitleBg\n" +
			"click " + Select + "GameLevelsSelectItem(Clone)/GameLevelsSelect_Button\n" + Wolf + "click Battle_Array_Before_Battle_Prepare(Clone)/Close\nscreen\n" +
			Wolf + "click Battle_Array_Before_Battle_Prepare(Clone)/Fight\nclick Fighter\nscreen\n" +
			"click " + Item + "Reward_Button_Receive\nscreen\nclick Game/Down/Game_menu_down_GameLevelsReward\nclick " + Item + "Reward_Button_Receive\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.DoesNotContain("Battle_Array_Before_Battle_Prepare(Clone)/Fight: Fight", screens[1]);
		// The box lists two gates: this one can be received, and another is not yet passed.
		Assert.Contains(Item + "RewardProgress_Text: 故事通关进度：1/1（可领取）", screens[2]);
		Assert.Contains(Item + "RewardProgress_Text: 故事通关进度：0/1（未通关）", screens[2]);
		Assert.Contains("GUI/Tip: Item: Silk x1", screens[3]);
		Assert.DoesNotContain("GameLevelsReward(Clone)/Close: Close", screens[3]);
		Assert.Contains(Item + "RewardProgress_Text: 故事通关进度：1/1", screens[4]);
		// The second Receive in the script leaves the item as it was, received once.
		Assert.Contains(Item + "Reward_ButtonTf: 已领取", screens[4]);
	}

	// A difficulty above the gate's pass is not entered: the current gate stays.
	[Fact]
	public void AGateIsNotEnteredOnADifficultyItHasNotReached()
	{
		// stage:9 is pushed so the world map can find the gate it is asked to enter.
		HxTollgate gate = new HxTollgate();
		gate.id = "stage:9";
		HxTollgateManager.instance().tollgates.push(gate);
		// default(Null<bool>) passes the optional flag as absent.
		HxTollgateManager.instance().setCurrentTollgate("stage:1", default(Null<bool>));
		HxWorldMap.instance().init();
		HxWorldMap.instance().currentGateId = "stage:9";
		HxWorldMapControl.instance().gotoEnterScene(HxTollgateType.SERVER_PHASE_NORMAL);
		// The normal difficulty is not reached for stage:9, so the current gate stays stage:1.
		Assert.Equal("stage:1", HxTollgateManager.instance().getCurrentTollgate());
	}
}

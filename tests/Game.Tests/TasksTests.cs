using Xunit;

// The tasks: the daily tasks window and the mission list of the main screen, through the Player against
// the server stand-in.
public class TasksTests
{
	const string SignIn = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Daily = "Daily(Clone)/Panel/";
	/// <summary>
	/// Append the row index and then the child path, as in Rows + "0/...".
	/// </summary>
	const string Rows = Daily + "List/Content/Daily_cut_item";
	const string List = "Mission/List/Mission_List_Drag_Back/";
	const string NewFunction = "Game_New_Function(Clone)/Game_new_animation/";

	// The daily tasks: a tapped row shows its task and reward; a finished task's reward is taken and the list closes
	// up; a task finished with gold asks first, then shows its full progress and takes the gold.
	[Fact]
	public void DailyTasksShowSelectGiveTheirRewardAndFinishWithGold()
	{
		string output = Play.Run(SignIn + "click Game/Up/Game_menu_up_Daily\nscreen\n" +
			$"click {Rows}1/Daily_left_info_black_block_bg\nscreen\nclick {Rows}0/Daily_left_info_Get_Praise_Btn\nscreen\n" +
			$"click {Rows}0/Daily_left_info_One_Key_Btn\nscreen\nclick {Daily}OneKeyTip/DailyTask_onekey_tip_sure\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Rows + "0/Daily_left_Taskinfo_Name: Road patrol", screens[1]);
		Assert.Contains(Rows + "0/Daily_left_Taskinfo_ColorFont/null: (3/3)", screens[1]);
		Assert.Contains(Rows + "1/Daily_left_Taskinfo_Name: Money tree", screens[1]);
		Assert.Contains(Daily + "Daily_right_info/Daily_Task_Name_Text: Money tree", screens[2]);
		Assert.Contains(Daily + "Daily_right_info/Daily_Task_Description_ColorFont/null: Shake the money tree twice today.", screens[2]);
		Assert.Contains(Daily + "Daily_right_info/Daily_Task_Reward_ColorFont/null: 200", screens[2]);
		// Road patrol (3/3) pays 100: copper goes from 5000 to 5100.
		Assert.Contains("Game/Info/Copper: 5100", screens[3]);
		Assert.Contains("Game/Exp/Exp_text: 140/450", screens[3]);
		// The claimed row leaves the list, so Money tree moves up from row 1 to row 0.
		Assert.Contains(Rows + "0/Daily_left_Taskinfo_Name: Money tree", screens[3]);
		Assert.Contains(Daily + "OneKeyTip/DailyTask_onekey_tip_text: Spend 50 gold to finish Money tree?", screens[4]);
		// Finishing Money tree takes the 50 gold asked for (200 to 150) and fills its progress to
		// (2/2).
		Assert.Contains("Game/Info/Gold: 150", screens[5]);
		Assert.Contains(Rows + "0/Daily_left_Taskinfo_ColorFont/null: (2/2)", screens[5]);
	}

	// Gold short of a task's cost: the server refuses and the gold and the progress stay; the reward of a task not yet
	// finished is not asked for (its button only selects it).
	[Fact]
	public void QuickCompleteNeedsTheGoldAndAnUnfinishedTaskGivesNoReward()
	{
		string output = Play.Run(SignIn + "click Game/Up/Game_menu_up_Daily\n" +
			$"click {Rows}2/Daily_left_info_One_Key_Btn\nclick {Daily}OneKeyTip/DailyTask_onekey_tip_sure\nscreen\n" +
			$"click {Rows}2/Daily_left_info_Get_Praise_Btn\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: Not enough gold.", screens[1]);
		// The refusal leaves both the gold at 200 and the World boss progress at (0/1).
		Assert.Contains("Game/Info/Gold: 200", screens[1]);
		Assert.Contains(Rows + "2/Daily_left_Taskinfo_ColorFont/null: (0/1)", screens[1]);
		Assert.Contains(Daily + "Daily_right_info/Daily_Task_Name_Text: World boss", screens[2]);
		Assert.Contains("Game/Info/Copper: 5000", screens[2]);
		// Checked over the whole output, so no step of the run showed a reward.
		Assert.DoesNotContain("Rewards received", output);
	}

	// The mission list: the finished trunk task waits with its reward button (the hidden list flashes for it); the
	// reward brings the next trunk task and the new-function window with the menu entries it opens, which holds the
	// clicks until its confirm; then the task's link opens its target, the battle array.
	[Fact]
	public void TheMissionListGivesTheTrunkRewardItsNewFunctionsAndItsLinkOpensTheTarget()
	{
		// The first Hide click hides the list, and the flash shows on the hidden list. The second
		// click shows the list again before the clicks into it.
		string output = Play.Run(SignIn + "click Mission/Hide\nscreen\nclick Mission/Hide\n" +
			$"click {List}MissionPraise(Clone)\nclick {List}MissionText(Clone)/MissionClickBack(Clone)\nscreen\n" +
			$"click {NewFunction}Game_New_Function_Button_Sure\nwait 1\nclick {List}MissionText(Clone)/MissionClickBack(Clone)\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(List + "MissionText(Clone)/null: [Main] The first fight", screens[1]);
		Assert.Contains(List + "MissionPraise(Clone): Get reward", screens[1]);
		Assert.Contains("Mission/Hide/Flash: !", screens[1]);
		Assert.Contains("Game/Info/Copper: 5100", screens[2]);
		Assert.Contains(List + "MissionText(Clone)/link: [Main] Full line-up", screens[2]);
		Assert.Contains(List + "MissionText(Clone)/link: Put three heroes in your line-up", screens[2]);
		Assert.DoesNotContain("MissionPraise", screens[2]);
		Assert.Contains(NewFunction + "Function0: Fire fighting", screens[2]);
		Assert.Contains(NewFunction + "Function1: Hang up", screens[2]);
		// The link is clicked while the new-function window is open, so the battle array must not
		// appear before its confirm.
		Assert.DoesNotContain("BattleArray(Clone)", screens[2]);
		Assert.DoesNotContain("Game_New_Function", screens[3]);
		Assert.Contains("BattleArray(Clone)/Title: Battle array", screens[3]);
	}

	// A new role's first trunk task moves on when it beats the bandit on the map: the mission list shows its reward,
	// which is paid and brings the next trunk task.
	[Fact]
	public void ANewRoleWinsItsFirstTrunkTaskOnTheMap()
	{
		// The new role is created in the same run, so its first trunk task is the one still open.
		string output = Play.Run("type Login/sign_in_box1 newbie\ntype Login/sign_in_box2 pw\nclick Login/login_sign_btn\ntype GUI/Name Brave\nclick GUI/Create_Role\n" +
			"click Mission/Hide\nscreen\nclick MainScence/Content3D/bandit(Clone)/2d people info/VB\nclick Battle_Array_Before_Battle_Prepare(Clone)/Fight\nclick Fighter\n" +
			$"click Game_Point_Gift(Clone)/Game_Point_Gift_child/Receive\nwait 2\nscreen\nclick {List}MissionPraise(Clone)\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(List + "MissionText(Clone)/link: [Main] The first fight", screens[1]);
		Assert.DoesNotContain("MissionPraise", screens[1]);
		Assert.Contains(List + "MissionPraise(Clone): Get reward", screens[2]);
		Assert.Contains("Game/Info/Copper: 1150", screens[3]);
		Assert.Contains(List + "MissionText(Clone)/link: [Main] Full line-up", screens[3]);
	}
}

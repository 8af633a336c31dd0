using Xunit;

// Fire fighting, the arena, through the Player against the server stand-in. It opens with the second trunk
// task, which the hero's finished first task brings with the new-function window.
public class FireFightingTests
{
	/// <summary>
	/// The arena menu is clicked only after the task is praised and the new-function window is
	/// confirmed.
	/// </summary>
	const string Open = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n" +
		"click Mission/List/Mission_List_Drag_Back/MissionPraise(Clone)\nclick Game_New_Function(Clone)/Game_new_animation/Game_New_Function_Button_Sure\nwait 1\n" +
		"click Game/V/Game_menu_v_FireFighting\n";
	const string Win = "FireFighting(Clone)/";

	// A won challenge pays copper and takes the rival's place; its report replays through the fight window; the
	// explain page opens and closes; the rank's reward comes when it is due.
	[Fact]
	public void AWonChallengeTakesTheRankItsReportReplaysAndTheRewardComesWhenDue()
	{
		// The wait of 300 makes the rank's reward due before Receive.
		string output = Play.Run(Open + "screen\nclick " + Win + "List/Fight2/Dekaron\nclick Fighter\nscreen\nclick " + Win + "FightReport\n" +
			"click " + Win + "List/Report0/View\nscreen\nclick Fighter\nclick " + Win + "Explain\nscreen\nclick FireFightingExplain(Clone)/Close\n" +
			"wait 300\nclick " + Win + "Receive\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Win + "Rank: Rank 4, best 4, merit x1.6", screens[1]);
		Assert.Contains(Win + "List/Fight2/Info: 3. Wu Song  Lv 2  force 200  copper 100", screens[1]);
		Assert.Contains(Win + "Rank: Rank 3, best 3, merit x2", screens[2]);
		// One second of the 60 s cool-down has already passed.
		Assert.Contains(Win + "Time: Cool-down: 00:00:59", screens[2]);
		Assert.Contains(Win + "List/Fight2/Info: 3. Hero  Lv 3  force 300  copper 150", screens[2]);
		// Copper starts at 5100, as the refused test shows; winning 100 makes 5200, and the
		// reward's 100 makes 5300.
		Assert.Contains("Game/Info/Copper: 5200", screens[2]);
		Assert.Contains(Win + "List/Report0/Text: You attacked Wu Song and won 100 copper.", screens[3]);
		Assert.Contains("Fighter: Victory! Tap to go on.", screens[3]);
		Assert.Contains("FireFightingExplain(Clone)/Text: Challenge a player above you", screens[4]);
		Assert.Contains("GUI/Tip: Fire put out: 40 merit and 100 copper gained.", screens[5]);
		Assert.Contains("Game/Info/Copper: 5300", screens[5]);
		Assert.DoesNotContain("FireFightingExplain", screens[5]);
	}

	// The reward asked for before it is due is refused; a lost challenge keeps the rank, and the next one while the
	// role cools down is refused without a fight.
	[Fact]
	public void AnEarlyRewardAndAChallengeWhileCoolingAreRefused()
	{
		string output = Play.Run(Open + "click " + Win + "Receive\nscreen\nclick " + Win + "List/Fight1/Dekaron\nclick Fighter\n" +
			"click " + Win + "List/Fight1/Dekaron\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: The reward is not due yet.", screens[1]);
		Assert.Contains("Game/Info/Copper: 5100", screens[1]);
		Assert.Contains("GUI/Tip: Still cooling down.", screens[2]);
		// No fighter output shows that the refused challenge started no fight.
		Assert.DoesNotContain("Fighter:", screens[2]);
		Assert.Contains(Win + "Rank: Rank 4, best 4, merit x1.6", screens[2]);
	}
}

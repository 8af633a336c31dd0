using Xunit;

// The ghost lands: the layer window, a gate's scene with its ghosts and their fights, through the Player
// against the server stand-in (the hero has passed the first seven gates of layer 1).
public class GhostdomTests
{
	const string Open = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/Down/Game_menu_down_NewSystem/Game_menu_pc_h/Game_menu_ns_Ghostlands\n";
	/// <summary>
	/// Gates count from 0, so Gate7 is the first not passed.
	/// </summary>
	const string Enter = "click Ghostlands(Clone)/Gates/Gate7/Ghostdom_Bg\n";

	/// <summary>
	/// Taps the ghost's figure, fights from the before-battle window and taps the fight's end away.
	/// </summary>
	static string Fight(string ghost) => "click MainScence/Content3D/" + ghost + "(Clone)/2d people info/VB\nclick Battle_Array_Before_Battle_Prepare(Clone)/Fight\nclick Fighter\n";

	// The layer window shows the gates; entering the open one takes an entry and shows its scene with its ghosts; the
	// free refresh goes at once, the next asks its gold; a ghost's fight goes through the before-battle window to a
	// victory that pays by its stars; leaving the gate brings the layer window back.
	[Fact]
	public void EnteringAGateFightingAGhostAndLeavingReturnsToTheLayer()
	{
		string output = Play.Run(Open + "screen\n" + Enter + "screen\nclick Ghostdom/GhostdomBtns(Clone)/Refresh\nclick Ghostdom/GhostdomBtns(Clone)/Refresh\nscreen\n" +
			"click Ghostdom/GhostdomTips(Clone)/Ghostdom_Tip/Ghostdom_Tip_sure\n" + Fight("ghost").Replace("click Fighter\n", "screen\nclick Fighter\n") + "screen\nclick Ghostdom/GhostdomClose(Clone)\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("Ghostlands(Clone)/Gates/Gate7/Ghostdom_TitleBg_text: Ghost king's seat", screens[1]);
		Assert.Contains("Ghostlands(Clone)/Gates/Gate6/Ghostdom_over_tag: Passed", screens[1]);
		Assert.Contains("Ghostlands(Clone)/Entries: 2", screens[1]);
		Assert.Contains("Ghostdom/GhostdomTitle(Clone)/GhostdomTopTitle_Name: Ghost king's seat", screens[2]);
		Assert.Contains("MainScence/Content3D/ghost(Clone)/2d people info/Name/null: Wandering ghost", screens[2]);
		Assert.DoesNotContain("null: Bandit", screens[2]);
		Assert.Contains("GhostdomBtn_Free_Refresh_Text: 0", screens[3]);
		Assert.Contains("Ghostdom_Tip_text: Refresh for 10 gold?", screens[3]);
		// The paid refresh takes 10 of the 200 gold.
		Assert.Contains("Game/Info/Gold: 190", screens[4]);
		Assert.Contains("Fighter: Victory! Tap to go on.", screens[4]);
		// The pay varies with the stars, so any of 5010 to 5050 is accepted.
		Assert.Matches(@"Game/Info/Copper: 50[1-5]0", screens[5]);
		Assert.Contains("Ghostlands(Clone)/Entries: 1", screens[6]);
		Assert.Contains("MainScence/Content3D/bandit(Clone)/2d people info/Name/null: Bandit", screens[6]);
	}

	// The last ghost's win passes the gate: the layer window comes back with the gate passed and the layer reward
	// ready, which pays once.
	[Fact]
	public void BeatingTheFiveGhostsPassesTheGateAndOpensTheLayerReward()
	{
		// The five fights follow the order of the gate's ghosts; the last one passes the gate.
		string output = Play.Run(Open + Enter + Fight("ghost") + Fight("wolf") + Fight("bandit") + Fight("skeleton") + Fight("chief") + "screen\nclick Ghostlands(Clone)/LayerReward/Box\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("Ghostlands(Clone)/Gates/Gate7/Ghostdom_over_tag: Passed", screens[1]);
		Assert.Contains("Ghostlands(Clone)/LayerReward/State: Ready", screens[1]);
		Assert.DoesNotContain("Ghostlands(Clone)/Stars: 17", screens[1]);
		Assert.DoesNotContain("LayerReward/State", screens[2]);
		Assert.Contains("GUI/Tip: Item: Jade x1", screens[2]);
	}

	// With the day's entries used a gate is refused; an entry bought for gold lets the role in again, and no more can
	// be bought than the day allows.
	[Fact]
	public void WithoutEntriesAGateIsRefusedUntilOneIsBought()
	{
		string buy = "click Ghostlands(Clone)/BuyCountTips\nclick Ghostlands(Clone)/BuyTip/Sure\n";
		// The first two entries use up the day's attempts, so the third is refused. The second
		// purchase goes beyond the day's limit.
		string output = Play.Run(Open + Enter + "click Ghostdom/GhostdomClose(Clone)\n" + Enter + "click Ghostdom/GhostdomClose(Clone)\n" + Enter + "screen\n" + buy + "screen\n" + buy + "screen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: No attempts left today.", screens[1]);
		Assert.Contains("Ghostlands(Clone)/Entries: 0", screens[1]);
		Assert.Contains("Ghostlands(Clone)/Entries: 1", screens[2]);
		// One entry bought for 20 gold: 200 to 180.
		Assert.Contains("Game/Info/Gold: 180", screens[2]);
		Assert.Contains("GUI/Tip: Not enough attempts.", screens[3]);
	}
}

using Xunit;

// The main scene: the boot to GameInitOver, the map, the menu, a window, the guide and a notice, through the Player.
public class MainSceneTests
{
	/// <summary>
	/// The hero's login goes straight to the main scene: the info bar, the menu, the point's map
	/// with its bandit, the exp as 120 of 450, and neither the loading nor the refusal notice.
	/// </summary>
	[Fact]
	public void EnteringTheGameShowsTheRoleTheMapTheExpAndTheMenuAndTheLoadingGoes()
	{
		// The script takes one command per line; only the last screen is searched.
		string screen = Play.LastScreen(Play.Run("type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nscreen\n"));
		Assert.Contains("Game/Info/Name: Hero", screen);
		Assert.Contains("Game/Info/Level: 3", screen);
		Assert.Contains("Game/Info/Gold: 200", screen);
		Assert.Contains("Game/Info/Copper: 5000", screen);
		Assert.Contains("Game/V/Game_menu_v_Bag: ", screen);
		Assert.DoesNotContain("GUI/Loading", screen);
		Assert.Contains("MainScence/ScenceName/ScenceGameLevelsItem/GameLevelsName/null: Village road", screen);
		Assert.Contains("MainScence/Content3D/bandit(Clone)/2d people info/Name/null: Bandit", screen);
		Assert.Contains("Game/Exp/Exp_text: 120/450", screen);
		Assert.DoesNotContain("GUI/Tip: The request was refused.", screen);
	}

	// A new role: no refusal notice (below the level the hang-up opens at, it has no hang-up yet); the guide's first
	// step points at Become strong, and opening it takes the step away; the window opens.
	[Fact]
	public void ANewRoleSeesTheGuideAndNoRefusalNoticeAndAMenuButtonOpensItsWindow()
	{
		string output = Play.Run("type Login/sign_in_box1 newbie\ntype Login/sign_in_box2 pw\nclick Login/login_sign_btn\ntype GUI/Name Brave\nclick GUI/Create_Role\nscreen\n" +
			"click Game/Down/Game_menu_down_BecomeStrong\nscreen\n");
		// screens[0] holds what came before the first screen, so screens[n] is the n-th screen of
		// the script.
		string[] screens = output.Split("> screen");
		Assert.DoesNotContain("GUI/Tip: The request was refused.", screens[1]);
		Assert.Contains(": Tap Become strong to see how your heroes grow.", screens[1]);
		Assert.DoesNotContain("Tap Become strong", screens[2]);
		Assert.Contains("BecomeStrong(Clone)/Title: Become strong", screens[2]);
	}

	// A won map fight: the before-battle window, the fight's result, then the point's gift (pushed on the point's
	// first win) opens with its name and goes to the bag on Receive; a second win of the point brings no gift, and
	// the before-battle window names the role as the one who passed it first.
	[Fact]
	public void WinningAPointTheFirstTimeShowsItsGiftAndReceivingItClosesIt()
	{
		string fight = "click MainScence/Content3D/bandit(Clone)/2d people info/VB\nscreen\nclick Battle_Array_Before_Battle_Prepare(Clone)/Fight\nscreen\nclick Fighter\nscreen\n";
		string output = Play.Run("type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n" + fight +
			"click Game_Point_Gift(Clone)/Game_Point_Gift_child/Receive\nwait 2\nscreen\n" + fight);
		string[] screens = output.Split("> screen");
		Assert.Contains("Battle_Array_Before_Battle_Prepare(Clone)/ChapterPraise/null: Bandit", screens[1]);
		Assert.Contains("Fighter: Victory! Tap to go on.", screens[2]);
		Assert.Contains("Game_Point_Gift(Clone)/Game_Point_Gift_child/Game_Point_Gift_text1/null: Healing potion", screens[3]);
		// Each win adds 50 copper: 5000, then 5050, then 5100 after the second win.
		Assert.Contains("Game/Info/Copper: 5050", screens[3]);
		Assert.DoesNotContain("Game_Point_Gift", screens[4]);
		Assert.Contains("FirstPassPlayer: Hero", screens[5]);
		Assert.DoesNotContain("Game_Point_Gift", screens[7]);
		Assert.Contains("Game/Info/Copper: 5100", screens[7]);
	}
}

using Xunit;

// The main scene: the boot to GameInitOver, the map, the menu, a window, the guide and a notice, through the Player.
public class MainSceneTests
{
	[Fact]
	public void EnteringTheGameShowsTheRoleTheMapTheExpAndTheMenuAndTheLoadingGoes()
	{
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

	// A new role: the server refuses its hang-up (below the level it opens at) and the notice shows; the guide's
	// first step points at Become strong, and opening it takes the step away; the window opens.
	[Fact]
	public void ANewRoleSeesTheGuideAndARefusalNoticeAndAMenuButtonOpensItsWindow()
	{
		string output = Play.Run("type Login/sign_in_box1 newbie\ntype Login/sign_in_box2 pw\nclick Login/login_sign_btn\ntype GUI/Name Brave\nclick GUI/Create_Role\nscreen\n" +
			"click Game/Down/Game_menu_down_BecomeStrong\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: The request was refused.", screens[1]);
		Assert.Contains(": Tap Become strong to see how your heroes grow.", screens[1]);
		Assert.DoesNotContain("Tap Become strong", screens[2]);
		Assert.Contains("BecomeStrong(Clone)/Title: Become strong", screens[2]);
	}
}

using Xunit;

// The main scene after the hero's sign-in: the boot to GameInitOver, the map, the menu and a window, through the Player.
public class MainSceneTests
{
	const string Enter = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";

	[Fact]
	public void EnteringTheGameShowsTheRoleAndTheMenuAndTheLoadingGoes()
	{
		string screen = Play.LastScreen(Play.Run(Enter + "screen\n"));
		Assert.Contains("Game/Info/Name: Hero", screen);
		Assert.Contains("Game/Info/Level: 3", screen);
		Assert.Contains("Game/Info/Gold: 200", screen);
		Assert.Contains("Game/Info/Copper: 5000", screen);
		Assert.Contains("Game/V/Game_menu_v_Bag: ", screen);
		Assert.DoesNotContain("GUI/Loading", screen);
	}

	[Fact]
	public void TheMainTaskMapIsBuiltWithItsPeopleAndName()
	{
		string screen = Play.LastScreen(Play.Run(Enter + "screen\n"));
		Assert.Contains("MainScence/ScenceName/ScenceGameLevelsItem/GameLevelsName/null: Village road", screen);
		Assert.Contains("MainScence/Content3D/bandit(Clone)/2d people info/Name/null: Bandit", screen);
	}

	[Fact]
	public void TheExpBarShowsTheServersExp()
	{
		Assert.Contains("Game/Exp/Exp_text: 120/450", Play.LastScreen(Play.Run(Enter + "screen\n")));
	}

	[Fact]
	public void AMenuButtonOpensItsWindow()
	{
		Assert.Contains("BecomeStrong(Clone)/Title: Become strong", Play.LastScreen(Play.Run(Enter + "click Game/Down/Game_menu_down_BecomeStrong\nscreen\n")));
	}
}

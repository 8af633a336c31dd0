/*
 * Drives the Player through the start of the game, each case in a fresh process through Play.Run,
 * and checks the printed screens. The scene numbers asserted here are 1 for sign-in, 2 for role
 * creation and 3 for the main scene.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

// A new player's way from launch to the main scene, played through the Player against the server stand-in.
public class StartTests
{
	/// <summary>
	/// Format string: {0} is the user name and {1} the password; its closing screen prints the
	/// state right after the login click.
	/// </summary>
	const string OwnLogin = "type Login/sign_in_box1 {0}\ntype Login/sign_in_box2 {1}\nclick Login/login_sign_btn\nscreen\n";

	[Fact]
	public void LaunchShowsTheSignInScene()
	{
		string screen = Play.LastScreen(Play.Run("screen\n"));
		Assert.Contains("scene: 1", screen);
		Assert.Contains("GUI/Start_Game/Text: Start game", screen);
		Assert.Contains("Login/login_sign_btn/Text: Log in", screen);
	}

	[Fact]
	public void OwnAccountLoginChecksThePasswordAndSavesTheAccount()
	{
		// The test makes its own folder and passes it as the persistent one, so it can read the
		// saved account file after the Player exits.
		string dir = Directory.CreateTempSubdirectory("player").FullName;
		// Only the password is typed again after the failed login; the name box still holds hero.
		string output = Play.Run(string.Format(OwnLogin, "hero", "wrong") + "type Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nscreen\n", null, dir);
		Assert.Contains("GUI/Tip: Wrong user name or password.", output);
		Assert.Contains("scene: 3", Play.LastScreen(output));
		// The saved account is exactly two lines, the name and then the password.
		Assert.Equal(new[] { "hero", "hero123" }, File.ReadAllLines(Path.Combine(dir, "game-persistent", "people.txt")));
	}

	[Fact]
	public void PlatformSignInThenStartTakesANewAccountToCreateRole()
	{
		string output = Play.Run("screen\nclick GUI/Start_Game\nscreen\n", new Dictionary<string, string> { ["GAME_PLATFORM_ACCOUNT"] = "ann" });
		Assert.Contains("scene: 1", output);
		string screen = Play.LastScreen(output);
		Assert.Contains("scene: 2", screen);
		Assert.Contains("GUI/Create_Role/Text: Create", screen);
	}

	[Fact]
	public void CreateRoleTakesARandomOrTypedNameAndEntersTheMainScene()
	{
		string output = Play.Run(string.Format(OwnLogin, "newbie", "pw") +
			"click GUI/Role_Male\nclick GUI/Name_Random\nscreen\n" +
			"type GUI/Name Hero\nclick GUI/Create_Role\nscreen\n" +
			"type GUI/Name Brave\nclick GUI/Create_Role\nscreen\n");
		// Split on "> screen" puts the text before the first screen in screens[0], so screens[n]
		// is the nth screen.
		string[] screens = output.Split("> screen");
		Assert.Contains("scene: 2", screens[2]);
		Assert.Matches(@"GUI/Name/Text: [A-Z][a-z]+ [A-Z][a-z]+", screens[2]);
		// The name Hero is refused because another account already uses it.
		Assert.Contains("GUI/Tip: This name is taken: choose another.", screens[3]);
		Assert.Contains("scene: 3", screens[4]);
	}

	[Fact]
	public void ReconnectTipGoesBackToTheLoadingScene()
	{
		string output = Play.Run(string.Format(OwnLogin, "hero", "hero123") + "click Reconnect_Tip(Clone)/Reconnect_Tip_Button\nscreen\n",
			new Dictionary<string, string> { ["GAME_SERVER_URL"] = "http://127.0.0.1:9/" });
		string[] screens = output.Split("> screen");
		Assert.Contains("Reconnect_Tip(Clone)/Reconnect_Tip_Text: The connection to the server was lost.", screens[1]);
		Assert.Contains("scene: 1", screens[2]);
		Assert.DoesNotContain("Reconnect_Tip(Clone)/", screens[2]);
	}

	[Fact]
	public void BackKeyAsksBeforeQuitting()
	{
		string output = Play.Run("key Escape\nscreen\nclick AndroidAskQuitPage(Clone)/Cancel\nscreen\nkey Escape\nclick AndroidAskQuitPage(Clone)/Quit\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("AndroidAskQuitPage(Clone)/Text: Quit the game?", screens[1]);
		Assert.DoesNotContain("AndroidAskQuitPage(Clone)/Text", screens[2]);
		// Quit ends the Player before the last screen command, so only two screens print and the
		// split gives three parts.
		Assert.Equal(3, screens.Length);
	}
}

using Xunit;

// The daily login gifts and the online reward, through the Player against the server stand-in.
public class GiftsTests
{
	/// <summary>
	/// Each command is one line; this one signs the seeded hero in before any step of the tests.
	/// </summary>
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";

	// The sign-activity entry shows each day's gifts and the 3- and 7-day gifts; a day's gift is received once into
	// the purse, a second time is refused, as are the days and the 7-day gift the hero has not signed in for.
	[Fact]
	public void TheDailyLoginGiftsAreReceivedOnceForTheDaysSignedIn()
	{
		const string Win = "SignActivity(Clone)/";
		string output = Play.Run(Hero + "click Game/Down/Game_menu_down_ActivityCenter/Game_menu_pc_h/Game_menu_ac_SignActivity\nscreen\n" +
			"click " + Win + "Day2/Receive\nscreen\nclick " + Win + "Day2/Receive\nscreen\nclick " + Win + "SevenDays/Receive_Gifts_Button\nscreen\n" +
			"click " + Win + "ThreeDays/Receive_Gifts_Button\nscreen\n");
		// The split leaves the text before the first screen at [0], so screens[n] is the n-th
		// screen taken.
		string[] screens = output.Split("> screen");
		Assert.Contains(Win + "Day2/Dail_Login_Gifts_Item_pro_Text1/null: 200", screens[1]);
		Assert.Contains(Win + "Day7/Dail_Login_Gifts_Item_pro_Text2/null: Jade", screens[1]);
		Assert.Contains(Win + "ThreeDays/Dail_Login_Gifts_Item_pro_Text3/null: Healing potion", screens[1]);
		Assert.Contains(Win + "SevenDays/Receive_Gifts_Button: Receive", screens[1]);
		Assert.Contains("GUI/Tip: Item: Iron ore x2", screens[2]);
		// The Day2 gift pays 200 copper onto the starting 5000: 5000 + 200 = 5200.
		Assert.Contains("Game/Info/Copper: 5200", screens[2]);
		Assert.Contains("GUI/Tip: You have already taken today's gift.", screens[3]);
		Assert.Contains("GUI/Tip: Not signed in enough days.", screens[4]);
		// The 3-day gift pays 10 gold and 300 copper: 200 + 10 = 210 gold, 5200 + 300 = 5500
		// copper.
		Assert.Contains("Game/Info/Gold: 210", screens[5]);
		Assert.Contains("Game/Info/Copper: 5500", screens[5]);
	}

	// The online reward counts down the gift's wait; gaining it early is refused; once the wait is over the gift pays
	// into the purse and the next gift's wait starts.
	[Fact]
	public void TheOnlineRewardIsGainedWhenItsWaitIsOver()
	{
		const string Win = "OnlineReward(Clone)/";
		string output = Play.Run(Hero + "click Game/Down/Game_menu_down_OnLinePackage\nwait 2\nscreen\nclick " + Win + "Gain\nscreen\n" +
			"wait 300\nscreen\nclick " + Win + "Gain\nwait 1\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Win + "Reward: 100 copper and a Healing potion", screens[1]);
		// The first gift waits five minutes and two seconds have passed; the last digit is left
		// free for timing.
		Assert.Matches(@"Time: 00:04:5\d until the next gift", screens[1]);
		Assert.Contains("GUI/Tip: The request was refused.", screens[2]);
		Assert.Contains(Win + "Time: The gift can be gained now.", screens[3]);
		// The wait of 300 covers the whole five minutes; 5000 + 100 = 5100.
		Assert.Contains("Game/Info/Copper: 5100", screens[4]);
		Assert.Contains(Win + "Reward: 10 gold", screens[4]);
		// The next gift waits ten minutes, less the one second waited after gaining.
		Assert.Matches(@"Time: 00:09:5\d until the next gift", screens[4]);
	}
}

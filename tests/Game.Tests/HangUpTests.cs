using Xunit;

// The hang-up (issue 16), through the Player against the server stand-in.
public class HangUpTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Win = "HangUp(Clone)/";

	// The exp grows with the time waited; a speed-up adds five minutes of it up to the most, until the gold runs out
	// (the refusal changes nothing); a gain takes it and the count begins again.
	[Fact]
	public void TheExpGrowsWithTimeSpeedUpsAddToItAndAGainTakesIt()
	{
		string output = Play.Run(Hero + "click Game/V/Game_menu_v_HangUp\nscreen\nwait 120\nclick " + Win + "Close\nclick Game/V/Game_menu_v_HangUp\nscreen\n" +
			"click " + Win + "UpSpeed\nscreen\nclick " + Win + "UpSpeed\nclick " + Win + "UpSpeed\nscreen\nclick " + Win + "GainExp\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Win + "Exp: Exp: 0/300", screens[1]);
		Assert.Contains(Win + "Speed: Speed-ups left: 3", screens[1]);
		Assert.Contains(Win + "Efficiency: Exp a minute: 30", screens[1]);
		Assert.Contains(Win + "Exp: Exp: 60/300", screens[2]);
		Assert.Contains(Win + "Exp: Exp: 210/300", screens[3]);
		Assert.Contains(Win + "Speed: Speed-ups left: 2", screens[3]);
		Assert.Contains(Win + "Exp: Exp: 300/300", screens[4]);
		Assert.Contains(Win + "Speed: Speed-ups left: 1", screens[4]);
		Assert.Contains(Win + "Exp: Exp: 0/300", screens[5]);
	}
}

using Xunit;

// The camps (issue 16): choosing a camp and the camp war's window, through the Player against the server stand-in.
public class WarCampTests
{
	const string Select = "SelectWarCamp(Clone)/";

	// The camp button opens the choice; Join with no camp selected is refused by the window; Heroic joined pays the
	// camp's reward and closes it; a second choice is refused by the server and pays nothing.
	[Fact]
	public void TheHeroChoosesACampOnce()
	{
		string output = Play.Run("type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/SelectWarCamp\n" +
			$"click {Select}Join\nscreen\nclick {Select}Heroic_Button\nclick {Select}Join\nscreen\nclick Game/SelectWarCamp\nclick {Select}Random\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: 请选择阵营", screens[1]);
		Assert.Contains(Select + "JusticeButton: Justice", screens[1]);
		Assert.Contains("GUI/Tip: Gold +20", screens[2]);
		Assert.Contains("Game/Info/Copper: 5500", screens[2]);
		Assert.DoesNotContain(Select + "JusticeButton:", screens[2]);
		Assert.Contains("GUI/Tip: You have chosen your camp already.", screens[3]);
		Assert.Contains("Game/Info/Gold: 220", screens[3]);
	}
}

using Xunit;

// The money tree (issue 16), through the Player against the server stand-in.
public class MoneyTreeTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Win = "MoneyTree(Clone)/";

	// A shake asks first with its price (cancel changes nothing); OK with the tick box ticked shakes and asks no
	// more; the shakes run out and one more is refused.
	[Fact]
	public void AShakeAsksFirstThenPaysCopperForGoldUntilNoShakesAreLeft()
	{
		string output = Play.Run(Hero + "click Game/Up/Game_menu_up_MoneyTree\nscreen\nclick " + Win + "Panel/Shake\nscreen\nclick " + Win + "Tip/Cancel\n" +
			"click " + Win + "Panel/Shake\nclick " + Win + "Tip/MoneyTree_System_Tip_Text/Hook\nclick " + Win + "Tip/Sure\nscreen\n" +
			"click " + Win + "Panel/Shake\nclick " + Win + "Panel/Shake\nclick " + Win + "Panel/Shake\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Win + "Panel/MoneyTree_times_num: 3", screens[1]);
		Assert.Contains(Win + "Panel/MoneyTree_ColorFont/null: A shake gives 500 copper for 10 gold.", screens[1]);
		Assert.Contains(Win + "Tip/MoneyTree_System_Tip_ColorFont/null: Spend 10 gold to shake the tree for 500 copper?", screens[2]);
		Assert.Contains("Game/Info/Gold: 200", screens[2]);
		Assert.Contains(Win + "Panel/MoneyTree_times_num: 2", screens[3]);
		Assert.Contains("Game/Info/Gold: 190", screens[3]);
		Assert.Contains("Game/Info/Copper: 5500", screens[3]);
		Assert.Contains(Win + "Panel/MoneyTree_times_num: 0", screens[4]);
		Assert.Contains("Game/Info/Copper: 6500", screens[4]);
		Assert.Contains("GUI/Tip: No attempts left today.", screens[4]);
	}
}

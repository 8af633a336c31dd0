using System.Text.RegularExpressions;
using Xunit;

// The sweep (issue 18, part 1), through the Player against the server stand-in.
public class SweepTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string W = "Sweep(Clone)/";

	// The lists show the drops of the passed gate by type, a drop's tip; sweep ten is refused below level 40; a sweep
	// pays and shows its result, then the cool-down counts down and a sweep meanwhile is refused; close closes.
	[Fact]
	public void TheSweepListsTheDropsSweepsAPassedGateAndCoolsDown()
	{
		string output = Play.Run(Hero + "click Game/H/Game_menu_h_Sweep\nscreen\nclick " + W + "Clothes\nscreen\nclick " + W + "Weapons\nclick " + W + "Row1\nscreen\n" +
			"click Des_Instruct/Hide\nclick " + W + "Row1/SweepTen\nscreen\nclick " + W + "Row1/Sweep\nscreen\nclick " + W + "Result/OK\nwait 30\nclick " + W + "Row0/Sweep\nscreen\n" +
			"click " + W + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "Row0: Green sword", screens[1]);
		Assert.Contains(W + "Row1: Iron sword", screens[1]);
		Assert.Contains(W + "Cool: Cool-down: 0:00", screens[1]);
		Assert.Contains(W + "Row0: Leather armour", screens[2]);
		Assert.DoesNotContain(W + "Row1: ", screens[2]);
		Assert.Contains("Des_Instruct/Name: Iron sword", screens[3]);
		Assert.Contains("GUI/Tip: Sweep ten opens at level 40.", screens[4]);
		Assert.DoesNotContain(W + "Result/Reward", screens[4]);
		Assert.Contains(W + "Result/Reward: Copper +50  Exp +20", screens[5]);
		Assert.Matches(new Regex(W.Replace("(", "\\(").Replace(")", "\\)") + "Result/Goods: (Iron sword|Green sword|Leather armour) x1"), screens[5]);
		Assert.Contains("Game/Info/Copper: 5050", screens[5]);
		Assert.Contains(W + "Cool: Cool-down: 2:00", screens[5]);
		Assert.Contains("GUI/Tip: Still cooling down.", screens[6]);
		Assert.Contains(W + "Cool: Cool-down: 1:2", screens[6]);
		Assert.DoesNotContain(W + "Result/Reward", screens[6]);
		Assert.DoesNotContain(W + "Cool:", screens[7]);
	}

	// Clearing the cool-down asks first with its minutes (cancel keeps it); OK with the tick box ticked clears it for
	// gold and asks no more; without the gold it is refused and stays.
	[Fact]
	public void ClearingTheCoolDownAsksFirstThenTakesGoldUntilItRunsShort()
	{
		const string Sweep = "click " + W + "Row0/Sweep\nclick " + W + "Result/OK\n", Clear = "click " + W + "ClearCool\n";
		string output = Play.Run(Hero + "click Game/H/Game_menu_h_Sweep\n" + Sweep + Clear + "screen\nclick " + W + "Tip/Cancel\nscreen\n" +
			Clear + "click " + W + "Tip/Hook\nclick " + W + "Tip/Sure\nscreen\n" + Sweep + Clear + "screen\n" + Sweep + Clear + "screen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "Tip/Text: Spend gold to clear the cool-down of 2 minutes?", screens[1]);
		Assert.DoesNotContain(W + "Tip/Text", screens[2]);
		Assert.Contains(W + "Cool: Cool-down: 1:5", screens[2]);
		Assert.Contains("Game/Info/Gold: 120", screens[3]);
		Assert.Contains(W + "Cool: Cool-down: 0:00", screens[3]);
		Assert.DoesNotContain(W + "Tip/Text", screens[4]);
		Assert.Contains("Game/Info/Gold: 40", screens[4]);
		Assert.Contains("GUI/Tip: Not enough gold.", screens[5]);
		Assert.Contains("Game/Info/Gold: 40", screens[5]);
		Assert.DoesNotContain(W + "Cool: Cool-down: 0:00", screens[5]);
	}
}

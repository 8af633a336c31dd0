using System.Text.RegularExpressions;
using Xunit;

// The sweep and the people property, through the Player against the server stand-in.
public class SweepTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string W = "Sweep(Clone)/";
	const string P = "People_Property(Clone)/";

	// The lists show the drops of the passed gate by type, a drop's tip; sweep ten is refused below level 40; a sweep
	// pays and shows its result (the exp fills the bar), then the cool-down counts down, a sweep meanwhile is refused
	// and clearing it asks for the minutes left; close closes.
	[Fact]
	public void TheSweepListsTheDropsSweepsAPassedGateAndCoolsDown()
	{
		string output = Play.Run(Hero + "click Game/H/Game_menu_h_Sweep\nscreen\nclick " + W + "Clothes\nscreen\nclick " + W + "Weapons\nclick " + W + "Row1\nscreen\n" +
			"click Des_Instruct/Hide\nclick " + W + "Row1/SweepTen\nscreen\nclick " + W + "Row1/Sweep\nscreen\nclick " + W + "Result/OK\nwait 70\nclick " + W + "Row0/Sweep\nclick " + W + "ClearCool\nscreen\n" +
			"click " + W + "Tip/Cancel\nclick " + W + "Close\nscreen\n");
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
		// The drop is random among the gate's three, and the parentheses of "(Clone)" are escaped
		// so they match literally.
		Assert.Matches(new Regex(W.Replace("(", "\\(").Replace(")", "\\)") + "Result/Goods: (Iron sword|Green sword|Leather armour) x1"), screens[5]);
		// Copper goes from 5000 to 5050 with the sweep's +50.
		Assert.Contains("Game/Info/Copper: 5050", screens[5]);
		Assert.Contains("Game/Exp/Exp_text: 140/450", screens[5]);
		Assert.Contains(W + "Cool: Cool-down: 2:00", screens[5]);
		Assert.Contains("GUI/Tip: Still cooling down.", screens[6]);
		// Only the minutes and the first digit of the seconds are checked, because the exact
		// second varies. 2:00 less the 70 seconds waited leaves 0:4x.
		Assert.Contains(W + "Cool: Cool-down: 0:4", screens[6]);
		// About 50 seconds left is asked as 1 minute, so part of a minute counts as a whole one.
		Assert.Contains(W + "Tip/Text: Spend gold to clear the cool-down of 1 minutes?", screens[6]);
		Assert.DoesNotContain(W + "Result/Reward", screens[6]);
		Assert.DoesNotContain(W + "Cool:", screens[7]);
	}

	// Clearing the cool-down asks first with its minutes (cancel keeps it); OK with the tick box ticked clears it for
	// gold and asks no more; without the gold it is refused and stays.
	[Fact]
	public void ClearingTheCoolDownAsksFirstThenTakesGoldUntilItRunsShort()
	{
		// Sweep closes its result so the next clicks reach the window; Clear then asks about the
		// cool-down the sweep just started.
		const string Sweep = "click " + W + "Row0/Sweep\nclick " + W + "Result/OK\n", Clear = "click " + W + "ClearCool\n";
		string output = Play.Run(Hero + "click Game/H/Game_menu_h_Sweep\n" + Sweep + Clear + "screen\nclick " + W + "Tip/Cancel\nscreen\n" +
			Clear + "click " + W + "Tip/Hook\nclick " + W + "Tip/Sure\nscreen\n" + Sweep + Clear + "screen\n" + Sweep + Clear + "screen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "Tip/Text: Spend gold to clear the cool-down of 2 minutes?", screens[1]);
		Assert.DoesNotContain(W + "Tip/Text", screens[2]);
		// Cancel leaves the cool-down running, so it reads 1:5x here.
		Assert.Contains(W + "Cool: Cool-down: 1:5", screens[2]);
		// Two minutes cost 80 gold here: 200 goes to 120.
		Assert.Contains("Game/Info/Gold: 120", screens[3]);
		Assert.Contains(W + "Cool: Cool-down: 0:00", screens[3]);
		Assert.DoesNotContain(W + "Tip/Text", screens[4]);
		// With the box ticked the second clear asks nothing and takes another 80: 120 goes to 40.
		Assert.Contains("Game/Info/Gold: 40", screens[4]);
		// 40 gold is short of 80, so the cool-down stays.
		Assert.Contains("GUI/Tip: Not enough gold.", screens[5]);
		Assert.Contains("Game/Info/Gold: 40", screens[5]);
		Assert.DoesNotContain(W + "Cool: Cool-down: 0:00", screens[5]);
	}

	// The people property window lists the role's heroes and shows the properties of the one chosen; close closes it;
	// the become-strong window's hero property button opens it too.
	[Fact]
	public void ThePeoplePropertyShowsTheChosenHerosProperties()
	{
		string output = Play.Run(Hero + "click Game/V/Game_menu_v_PeopleProperty\nclick " + P + "Hero1\nscreen\nclick " + P + "Hero3\nscreen\nclick " + P + "Close\nscreen\n" +
			"click Game/Down/Game_menu_down_BecomeStrong\nclick BecomeStrong(Clone)/TabGo\nclick BecomeStrong(Clone)/Go/PeopleProperty\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(P + "Hero0: Zhuge Liang", screens[1]);
		Assert.Contains(P + "Hero1: Guan Yu", screens[1]);
		Assert.Contains(P + "Attack: Attack: 40", screens[1]);
		Assert.Contains(P + "Armor: Armor: 15", screens[1]);
		Assert.Contains(P + "Health: Health: 120", screens[1]);
		Assert.Contains(P + "Speed: Speed: 8", screens[1]);
		// Rows are indexed from 0, so Hero3 is the fourth hero.
		Assert.Contains(P + "Hero3: Wanderer", screens[2]);
		Assert.Contains(P + "Attack: Attack: 30", screens[2]);
		Assert.Contains(P + "Speed: Speed: 10", screens[2]);
		Assert.DoesNotContain(P + "Hero0: ", screens[3]);
		Assert.Contains(P + "Hero2: Huang Zhong", screens[4]);
	}

	// A recruited fifth hero is listed with the four, and the last of them still shows its properties.
	[Fact]
	public void ThePeoplePropertyListsEveryHeroOfTheRole()
	{
		const string G = "GatherHero(Clone)/";
		string screen = Play.LastScreen(Play.Run(Hero + "click Game/V/Game_menu_v_GatherHero\nclick " + G + "List/Hero0/Buy\nclick " + G + "BuyWindow/Copper\nclick " + G + "GatherSuccess/OK\n" +
			"click " + G + "Close\nclick Game/V/Game_menu_v_PeopleProperty\nclick " + P + "Hero4\nscreen\n"));
		// The recruit takes Hero0, and the Wanderer moves from Hero3 to Hero4 with the same attack
		// of 30.
		Assert.Contains(P + "Hero0: Zhao Yun", screen);
		Assert.Contains(P + "Hero4: Wanderer", screen);
		Assert.Contains(P + "Attack: Attack: 30", screen);
	}
}

using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The gems: the gem-inlay window and the gem wash, through the Player against the server stand-in.
public class GemTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string W = "GemInlaid(Clone)/";
	const string Bag = W + "GemInlaid_Right_Node/GemInlaid_cut/GemInlaid_cut_bg/GemInlaid_cut_bg_box/";

	// The window shows the equipment, the chosen one's gems and the bag; a bag gem dragged into the centre is inlaid,
	// an equipment without a free hole refuses one, a gem dragged out goes back into the bag; the check button tells
	// the equipment, a tap a gem; two chosen gems sell for copper; the close button takes the window away.
	[Fact]
	public void GemsAreInlaidTakenOffSoldAndTheEquipmentChecked()
	{
		// The leading space separates the drag's source from its target.
		string drop = " " + W + "GemInlaid_Center/GemInlaid_Center_Point\n";
		// The first drag fills a free hole of equipment 0. Equipment 1 has none, so its drag is
		// refused, and its gem dragged out goes to the bag.
		string output = Play.Run(Hero + "click Game/V/Game_menu_v_GemPanel\nscreen\n" +
			"drag " + Bag + "GemInlaid_Gem0" + drop + "screen\n" +
			"click " + W + "GemInlaid_Left/Equip1/GemInlaid_Epuip_png\ndrag " + Bag + "GemInlaid_Gem0" + drop + "screen\n" +
			"drag " + W + "GemInlaid_Center/equipGem0 " + W + "GemInlaid_Right/GemInlaid_Bag_Num\nclick " + W + "CheckEquipInfo\nscreen\n" +
			"click Des_Instruct/Hide\nclick " + Bag + "GemInlaid_Gem3\nscreen\nclick Des_Instruct/Hide\n" +
			"click " + W + "Sell\nclick " + Bag + "GemInlaid_Gem0\nclick " + Bag + "GemInlaid_Gem2\nscreen\nclick " + W + "SellSure\nscreen\n" +
			"click " + W + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "GemInlaid_Left/Equip0/GemInlaid_Epuip_png/GemInlaid_Epuip_pngText: +3", screens[1]);
		Assert.Contains(W + "GemInlaid_Center/equipGem0/GemInlaid_Inlay_In_Center_Text: Attack +45", screens[1]);
		Assert.Contains(W + "GemInlaid_Right/GemInlaid_Bag_Num: 4/36", screens[1]);
		Assert.Contains(Bag + "GemInlaid_Gem2/GemInlaid_Gem_Button_perfect: Perfect", screens[1]);
		Assert.Contains(W + "GemInlaid_Center/equipGem1/GemInlaid_Inlay_In_Center_Text: Attack +20", screens[2]);
		// One gem inlaid takes the bag from 4 to 3 of 36.
		Assert.Contains(W + "GemInlaid_Right/GemInlaid_Bag_Num: 3/36", screens[2]);
		Assert.Contains(Bag + "GemInlaid_Gem0/GemInlaid_Gem_Button_bg/GemInlaid_Gem_Button_Text: Attack +35", screens[2]);
		Assert.Contains(W + "GemInlaid_Center/equipGem0/GemInlaid_Inlay_In_Center_Text: Defence +30", screens[3]);
		Assert.Contains("GUI/Tip: This equipment has no free gem hole.", screens[3]);
		// The refused drag leaves the bag count unchanged.
		Assert.Contains(W + "GemInlaid_Right/GemInlaid_Bag_Num: 3/36", screens[3]);
		// The gem taken off equipment 1 returns as bag gem 3.
		Assert.Contains(Bag + "GemInlaid_Gem3/GemInlaid_Gem_Button_bg/GemInlaid_Gem_Button_Text: Defence +30", screens[4]);
		Assert.Contains("Des_Instruct/Name: Iron armour", screens[4]);
		Assert.Contains("Des_Instruct/Name: Sapphire", screens[5]);
		Assert.Contains("Des_Instruct/Des: A blue gem that adds defence.", screens[5]);
		Assert.Contains(Bag + "GemInlaid_Gem0/GemInlaid_Sell_Gem_OK: Chosen", screens[6]);
		Assert.Contains(Bag + "GemInlaid_Gem1/GemInlaid_Sell_Gem_Bar: Sell", screens[6]);
		// Gem 1 is offered for sale but not chosen; only gems 0 and 2 are sold.
		Assert.DoesNotContain(Bag + "GemInlaid_Gem1/GemInlaid_Sell_Gem_OK", screens[6]);
		Assert.Contains("GUI/Tip: Copper +400", screens[7]);
		Assert.Contains("Game/Info/Copper: 5400", screens[7]);
		// 3 + 1 gem taken off - 2 sold = 2 in the bag; the 400 copper takes 5000 to 5400.
		Assert.Contains(W + "GemInlaid_Right/GemInlaid_Bag_Num: 2/36", screens[7]);
		Assert.DoesNotContain("Sell_Gem_Bar", screens[7]);
		Assert.DoesNotContain(W, screens[8]);
	}

	// The wash, opened from the gem window: without a gem chosen it asks for one; the chosen gem shows its name, range
	// and costs; a copper wash with the talisman of three uses it up and counts the first three numbers three times, the
	// sum within the gem's range being its new value; a talisman not in the bag is refused; gold washes cost gold until
	// it runs short; the gem's tip names it; the close button takes the window away.
	[Fact]
	public void AGemIsWashedWithATalismanAndForGoldUntilTheGoldRunsShort()
	{
		const string G = "GemWash(Clone)/GemWash_Node/";
		const string Lock = G + "GemWash_Middle_Node/GemWash_Bg_Lock";
		const string Right = G + "GemWash_Right_Node/GemWash_Right_Node_Init_Hide/";
		// Washing with copper before a gem is chosen is refused. Lock 3 puts the talisman of three
		// into the copper wash and lock 4 a talisman not held. The gold washes, with a wait of 1
		// between them, run until the gold is short.
		string output = Play.Run(Hero + "click Game/V/Game_menu_v_GemPanel\nclick " + W + "Wash\nclick " + G + "Copper\nscreen\n" +
			"click " + G + "GemWash_Down_Node/GemWash_cut/GemWash_cut_bg/GemWash_Gem2\nscreen\n" +
			"click " + Lock + "3\nclick " + G + "Copper\nwait 1\nscreen\nclick " + Lock + "4\nclick " + G + "Copper\nscreen\n" +
			"click " + Lock + "1\nclick " + G + "Gold\nwait 1\nclick " + G + "Gold\nwait 1\nclick " + G + "Gold\nscreen\n" +
			"click " + Right + "GemWash_Right_Gem_Information\nscreen\nclick Des_Instruct/Hide\nclick " + G + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: Choose a gem to wash first.", screens[1]);
		Assert.Contains(G + "GemWash_Middle_Node/GemWash_Middle_Cost_Information_Num: 80", screens[1]);
		Assert.Contains(Lock + "3/GemWash_Middle_tu_num3: 1", screens[1]);
		Assert.Contains(Right + "GemWash_Right_GemName_Text: Sapphire", screens[2]);
		Assert.Contains(Right + "GemWash_Right_Wash_RangeNum: 20-60", screens[2]);
		Assert.Contains(Right + "GemWash_Right_Cost_CoinNum: 500", screens[2]);
		Assert.Contains(Right + "GemWash_Right_Gem_Information/GemWash_Right_Gem_Num_Text: 60", screens[2]);
		// Reads the six wash numbers shown after the talisman wash.
		int[] numbers = Enumerable.Range(1, 6).Select(i => int.Parse(Regex.Match(screens[3], "GemWash_Num_Text" + i + ": (\\d+)").Groups[1].Value)).ToArray();
		// The first three count three times, and the sum is held within 20-60. For 1..6 that is 3
		// × 6 + 15 = 33; a sum of 70 would give 60.
		int value = System.Math.Clamp(3 * (numbers[0] + numbers[1] + numbers[2]) + numbers[3] + numbers[4] + numbers[5], 20, 60);
		Assert.Contains(Right + "GemWash_Right_Gem_Information/GemWash_Right_Gem_Num_Text: " + value, screens[3]);
		Assert.Contains("GemWash_Gem2/GemWash_Down_Gem_bg/GemWash_Gem_Button_Text: Defence +" + value, screens[3]);
		Assert.Contains("GemWash_Num_Text33: ×3", screens[3]);
		// The empty text ends the line, so the match pins an empty label.
		Assert.Contains("GemWash_Num_Text44: \n", screens[3]);
		Assert.Contains(Lock + "3/GemWash_Middle_tu_num3: \n", screens[3]);
		// 5000 less the wash's 500; the refused wash costs nothing.
		Assert.Contains("Game/Info/Copper: 4500", screens[3]);
		Assert.Contains("GUI/Tip: You have no talisman of that kind.", screens[4]);
		Assert.Contains("Game/Info/Copper: 4500", screens[4]);
		Assert.Contains("GUI/Tip: Not enough gold.", screens[5]);
		// Two gold washes of 80 take 200 to 40, too little for the third.
		Assert.Contains("Game/Info/Gold: 40", screens[5]);
		Assert.Contains("Des_Instruct/Name: Sapphire", screens[6]);
		Assert.DoesNotContain("GemWash(Clone)", screens[7]);
	}
}

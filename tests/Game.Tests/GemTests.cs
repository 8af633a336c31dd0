using Xunit;

// The gems (issue 14): the gem-inlay window and the gem wash, through the Player against the server stand-in.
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
		string drop = " " + W + "GemInlaid_Center/GemInlaid_Center_Point\n";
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
		Assert.Contains(W + "GemInlaid_Right/GemInlaid_Bag_Num: 3/36", screens[2]);
		Assert.Contains(Bag + "GemInlaid_Gem0/GemInlaid_Gem_Button_bg/GemInlaid_Gem_Button_Text: Attack +35", screens[2]);
		Assert.Contains(W + "GemInlaid_Center/equipGem0/GemInlaid_Inlay_In_Center_Text: Defence +30", screens[3]);
		Assert.Contains("GUI/Tip: This equipment has no free gem hole.", screens[3]);
		Assert.Contains(W + "GemInlaid_Right/GemInlaid_Bag_Num: 3/36", screens[3]);
		Assert.Contains(Bag + "GemInlaid_Gem3/GemInlaid_Gem_Button_bg/GemInlaid_Gem_Button_Text: Defence +30", screens[4]);
		Assert.Contains("Des_Instruct/Name: Iron armour", screens[4]);
		Assert.Contains("Des_Instruct/Name: Sapphire", screens[5]);
		Assert.Contains("Des_Instruct/Des: A blue gem that adds defence.", screens[5]);
		Assert.Contains(Bag + "GemInlaid_Gem0/GemInlaid_Sell_Gem_OK: Chosen", screens[6]);
		Assert.Contains(Bag + "GemInlaid_Gem1/GemInlaid_Sell_Gem_Bar: Sell", screens[6]);
		Assert.DoesNotContain(Bag + "GemInlaid_Gem1/GemInlaid_Sell_Gem_OK", screens[6]);
		Assert.Contains("GUI/Tip: Copper +400", screens[7]);
		Assert.Contains("Game/Info/Copper: 5400", screens[7]);
		Assert.Contains(W + "GemInlaid_Right/GemInlaid_Bag_Num: 2/36", screens[7]);
		Assert.DoesNotContain("Sell_Gem_Bar", screens[7]);
		Assert.DoesNotContain(W, screens[8]);
	}
}

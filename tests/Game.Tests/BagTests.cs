using Xunit;

// The bag: opened from the menu for the seeded hero, through the Player against the server stand-in.
public class BagTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/V/Game_menu_v_Bag\n";
	const string Bag = "Bag(Clone)/Bag_frame/";
	const string Prop = Bag + "Drag_Back/Bag_frame_cut_thing/Bag_frame_cut_prop";
	const string Pop = "Bag_pop_frame(Clone)/Bag_pop_frame_int/";
	const string Center = "Game_people_center(Clone)/";

	// The bag shows the goods, its size and money and the first hero's equipment; a pouch's tip offers Use, whose count
	// stops at what the bag holds, and using gives copper; goods chosen in sell mode sell; a sword dragged onto the hero
	// is worn in the weapon's slot, the armour's tip there takes the armour off, and the sword stays in its slot.
	[Fact]
	public void TheBagUsesSellsWearsAndTakesOff()
	{
		// Three Plus clicks stop at the three pouches held, and Minus leaves the count at 2.
		string output = Play.Run(Hero + "screen\nclick " + Bag + "Consume\nclick " + Prop + "21/Bag_frame_right_frame_button2\nscreen\n" +
			"click Des_Instruct/Use\nclick " + Pop + "Use/Plus\nclick " + Pop + "Use/Plus\nclick " + Pop + "Use/Plus\nclick " + Pop + "Use/Minus\nscreen\n" +
			"click " + Pop + "Use/Use\nscreen\n" +
			"click " + Bag + "Bag_frame_Sell_Button\nclick " + Prop + "20/Bag_frame_right_frame_button2\nscreen\nclick " + Bag + "Bag_frame_Sell_Button\nscreen\n" +
			"click " + Bag + "Equip\ndrag " + Prop + "20/Bag_frame_right_frame_button2 " + Center + "Equip3\nscreen\n" +
			"click " + Center + "Equip1\nscreen\nclick Des_Instruct/UnWear\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Center + "Hero: Wanderer", screens[1]);
		Assert.Contains(Center + "Equip1: Leather armour", screens[1]);
		Assert.Contains(Prop + "24/Bag_frame_right_frame_button/Level_Text: +2", screens[1]);
		Assert.Contains(Bag + "Bag_frame_value_txt_1: 背包容量 :8", screens[1]);
		Assert.Contains(Bag + "Bag_frame_value_txt_2: 5000", screens[1]);
		Assert.Contains("Des_Instruct/Name: Copper pouch", screens[2]);
		Assert.Contains("Des_Instruct/Use: Use", screens[2]);
		Assert.Contains(Pop + "Use/Num: 2", screens[3]);
		Assert.Contains(Prop + "21/Bag_frame_right_frame_button/Num_Text: 1", screens[4]);
		// Two pouches used take copper from 5000 to 5200 and leave one pouch.
		Assert.Contains("Game/Info/Copper: 5200", screens[4]);
		Assert.DoesNotContain(Pop, screens[4]);
		Assert.Contains(Bag + "Bag_frame_Sell_Button/Bag_frame_Sell_txt: 确认出售", screens[5]);
		// The chosen good sells for 20, from 5200 to 5220. Leaving sell mode sells what was
		// chosen.
		Assert.Contains(Bag + "Bag_frame_value_txt_2: 5220", screens[6]);
		Assert.Contains(Bag + "Bag_frame_Sell_Button/Bag_frame_Sell_txt: 出售", screens[6]);
		// The sword is dropped on Equip3 but worn in Equip2, its weapon slot, so the good picks
		// the slot and not the drop target.
		Assert.Contains(Center + "Equip2: Iron sword", screens[7]);
		Assert.DoesNotContain(Prop + "20/Bag_frame_right_frame_button/Num_Text: 1", screens[7]);
		Assert.Contains("Des_Instruct/UnWear: Take off", screens[8]);
		Assert.Contains(Center + "Equip1: \n", screens[9]);
		Assert.Contains(Center + "Equip2: Iron sword", screens[9]);
		// The armour taken off returns to the bag at index 20, and the sword stays worn.
		Assert.Contains(Prop + "20/Bag_frame_right_frame_button/Num_Text: 1", screens[9]);
	}

	// Sell mode left with nothing chosen sells nothing; combining more shards than make a jade is refused and keeps
	// them, three make one.
	[Fact]
	public void NothingChosenSellsNothingAndTooFewShardsCombineNothing()
	{
		string output = Play.Run(Hero + "click " + Bag + "Bag_frame_Sell_Button\nclick " + Bag + "Bag_frame_Sell_Button\nscreen\n" +
			"click " + Bag + "Materia\nclick " + Prop + "21/Bag_frame_right_frame_button2\nclick Des_Instruct/Combine\nclick " + Pop + "Combine/All\nclick " + Pop + "Combine/Combine\nscreen\n" +
			"click " + Pop + "Close\nclick " + Prop + "21/Bag_frame_right_frame_button2\nclick Des_Instruct/Combine\nclick " + Pop + "Combine/Combine\nscreen\n");
		string[] screens = output.Split("> screen");
		// Leaving sell mode with nothing chosen shows an empty tip, and the money and counts are
		// unchanged.
		Assert.Contains("GUI/Tip: \n", screens[1]);
		Assert.Contains(Bag + "Bag_frame_Sell_Button/Bag_frame_Sell_txt: 出售", screens[1]);
		Assert.Contains(Bag + "Bag_frame_value_txt_2: 5000", screens[1]);
		Assert.Contains(Prop + "20/Bag_frame_right_frame_button/Num_Text: 2", screens[1]);
		// All tries to combine all 7 shards. It is refused and all 7 stay.
		Assert.Contains("GUI/Tip: The request was refused.", screens[2]);
		Assert.Contains(Prop + "21/Bag_frame_right_frame_button/Num_Text: 7", screens[2]);
		// Combining without All uses 3 of the 7 shards: 4 remain and one jade appears.
		Assert.Contains(Prop + "24/Bag_frame_right_frame_button/Num_Text: 4", screens[3]);
		Assert.Contains(Prop + "25/Bag_frame_right_frame_button/Num_Text: 1", screens[3]);
	}

	// A good's tip from another window (the treasure bowl's CheckInfo) shows none of the bag's buttons.
	[Fact]
	public void ATipElsewhereHasNoBagButton()
	{
		// The same Des_Instruct tip is opened from the bag and then from the treasure bowl. Only
		// the bag's one has the Combine button.
		string output = Play.Run(Hero + "click " + Prop + "21/Bag_frame_right_frame_button2\nscreen\nclick Des_Instruct/Hide\nclick " + Bag + "Close\n" +
			"click Game/Down/Game_menu_down_ActivityCenter/Game_menu_pc_h/Game_menu_ac_TreasureBowl\nclick TreasureBowl(Clone)/Panel/List/listItemInfo_1/TreasurBowlItem_Reward_Item_pic\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("Des_Instruct/Combine: Combine", screens[1]);
		Assert.Contains("Des_Instruct/Name: Jade", screens[2]);
		Assert.DoesNotContain("Des_Instruct/Combine", screens[2]);
	}
}

using Xunit;

// The discount store, the recharge window and the recharge package, through the Player against the server
// stand-in.
public class ShopTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";

	// Discount store: the buy page counts up and down and the buy takes the gold; a good's picture shows its tip; the
	// exchange tab lists the exchanges, whose tips tell the cost, and an exchange takes the goods it costs; a buy
	// beyond the role's gold says so and opens the recharge window; close.
	[Fact]
	public void TheDiscountStoreSellsForGoldAndExchangesGoods()
	{
		// W is the store window; L is a row's prefix, to which the row number is added.
		const string W = "DiscountStores(Clone)/DiscountStores/", L = W + "DiscountStores_frame_cut_bg/DiscountStores_frame_cut_thing/Discount_cut_item";
		const string Info = "DiscountStores(Clone)/DiscountStores_Item_Info/DiscountStores_Item_Info_", Ex = "DiscountStores(Clone)/DiscountStores_ExChange_Info/DiscountStores_ExChange_Info_";
		// Two Plus clicks and one Reduction leave a count of 2.
		string output = Play.Run(Hero + "click Game/Down/Game_menu_down_DiscountStores\nclick " + L + "1/DiscountItembuy_btn\n" +
			"click " + Info + "Plus\nclick " + Info + "Plus\nclick " + Info + "Reduction\nscreen\nclick " + Info + "sure\nscreen\n" +
			"click " + L + "3/DiscountItem_Item_pic\nscreen\nclick Des_Instruct/Hide\n" +
			"click " + W + "Exchange\nclick " + L + "0/DiscountItembuy_btn\nscreen\nclick " + Ex + "sure\nscreen\n" +
			"click " + L + "1/DiscountItembuy_btn\nclick " + Ex + "sure\nscreen\n" +
			"click " + W + "Discount\nclick " + L + "3/DiscountItembuy_btn\nclick " + Info + "Plus\nclick " + Info + "sure\nscreen\n" +
			"click Recharge(Clone)/Close\nclick " + W + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "DiscountItem_own_gold_num_text: 200", screens[1]);
		Assert.Contains(L + "1/DiscountItem_item_name_text: Iron ore", screens[1]);
		Assert.Contains("DiscountStores_Item_Info_ColorFont/null: Iron ore: Smiths forge it into arms.", screens[1]);
		Assert.Contains(Info + "nums_text: 2", screens[1]);
		// Two at 8 gold each cost 16, and 200 less 16 leaves 184.
		Assert.Contains(Info + "prices_text: 16", screens[1]);
		Assert.Contains("GUI/Tip: Bought.", screens[2]);
		Assert.Contains(W + "DiscountItem_own_gold_num_text: 184", screens[2]);
		Assert.Contains(L + "1/DiscountItem_num_text: 18", screens[2]);
		Assert.Contains("Des_Instruct/Name: Jade", screens[3]);
		Assert.Contains(L + "0/DiscountItem_item_name_text: Silver key", screens[4]);
		Assert.Contains(L + "0/DiscountItembuy_btn/DiscountItem_buy_text: 兑换", screens[4]);
		Assert.Contains("ExChange_Info_ColorFont/null: Two bronze keys make a silver key.", screens[4]);
		Assert.Contains("GUI/Tip: Exchanged.", screens[5]);
		// After the exchange the silver key row shows 0, and the next row's exchange is refused.
		Assert.Contains(L + "0/DiscountItem_num_text: 0", screens[5]);
		Assert.Contains("GUI/Tip: Not enough goods for the exchange.", screens[6]);
		// Two of row 3 cost more than the 184 left, so the gold stays and the recharge window
		// opens over the store.
		Assert.Contains("GUI/Tip: Not enough gold: recharge for more.", screens[7]);
		Assert.Contains("Game/Info/Gold: 184", screens[7]);
		Assert.Contains("Recharge(Clone)/Title: Recharge", screens[7]);
		Assert.DoesNotContain("DiscountStores(Clone)", screens[8]);
	}

	// Recharge: the VIP diamonds table's button opens it; an amount asks the server for its signed order and hands it
	// to the platform, whose pay page (the recharge scene, 4) answers unpaid; the game comes back to the main scene
	// with the same gold, and the menu's windows and the recharge package button open again.
	[Fact]
	public void AnAmountGoesToThePayPageAndComesBackUnpaid()
	{
		string output = Play.Run(Hero + "click Game/H/Info_DiamondsTable\nclick DiamondsTable(Clone)/Recharge\nscreen\nclick Recharge(Clone)/Amount2\nscreen\n" +
			"click Game/H/Info_DiamondsTable\nscreen\nclick DiamondsTable(Clone)/Close\nclick Game/Info/Info_RechargePackage\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("Recharge(Clone)/Amount2: 300 gold", screens[1]);
		// The unpaid pay page returns to scene 3, the main scene, with the gold still 200.
		Assert.Contains("scene: 3", screens[2]);
		Assert.Contains("Game/Info/Gold: 200", screens[2]);
		Assert.DoesNotContain("Recharge(Clone)", screens[2]);
		// The menu's windows open again after the return.
		Assert.Contains("DiamondsTable(Clone)/Title: Diamonds table", screens[3]);
		Assert.Contains("RechargePackage(Clone)/RechargePackage/Title: First recharge package", screens[4]);
	}

	// Recharge package: its button stands by the role's info; the role has recharged enough for the first package,
	// whose rewards show their counts and tips and whose button receives it; the next (gold) package is not complete
	// yet, so its button goes to recharge instead.
	[Fact]
	public void ACompletePackageIsReceivedAndTheNextGoesToRecharge()
	{
		const string W = "RechargePackage(Clone)/";
		string output = Play.Run(Hero + "click Game/Info/Info_RechargePackage\nclick " + W + "RechargePackage/Pic0\nscreen\nclick Des_Instruct/Hide\n" +
			"click " + W + "RechargePackage/RechargePackage_Button\nscreen\nclick Game/Info/Info_RechargePackage\nclick " + W + "GoldPackage/GoldPackage_Button\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "RechargePackage/Title: First recharge package", screens[1]);
		Assert.Contains(W + "RechargePackage/Pic1/Count: 5", screens[1]);
		Assert.Contains("Des_Instruct/Name: Silk", screens[1]);
		// Receiving shows the reward's tip and closes the package window.
		Assert.Contains("GUI/Tip: Item: Iron ore x3", screens[2]);
		Assert.DoesNotContain(W + "Close: Close", screens[2]);
		// Reopened, the window shows the gold package in place of the first. That package is not
		// complete, so its button opens recharge.
		Assert.Contains(W + "GoldPackage/Title: Gold package", screens[3]);
		Assert.DoesNotContain(W + "RechargePackage/Title", screens[3]);
		Assert.Contains("Recharge(Clone)/Title: Recharge", screens[3]);
	}
}

using Xunit;

// The gift and activity windows: the group buy, the limit activity and the activity list, through the
// Player against the server stand-in.
public class ActivityTests
{
	/// <summary>
	/// The seeded hero, who already has a role and enters the game on sign-in.
	/// </summary>
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	/// <summary>
	/// A new account; its role, Brave, is made at sign-in and starts with 50 gold.
	/// </summary>
	const string Newbie = "type Login/sign_in_box1 newbie\ntype Login/sign_in_box2 pw\nclick Login/login_sign_btn\ntype GUI/Name Brave\nclick GUI/Create_Role\n";

	// Group buy: a hero's explain shows its buyers and progress; buying it takes its gold and, as the last buyer
	// needed, lets the role activate it; a role short of gold is refused.
	[Fact]
	public void AGroupBuyHeroIsBoughtAndActivated()
	{
		const string Item = "GroupBuy(Clone)/List/GroupBuyItem(Clone)", Text = "GroupBuy_HeroExplain(Clone)/GroupBuy_HeroExplain_Text/HeroExplain_Text_";
		string output = Play.Run(Hero + "click Game/Up/Game_menu_up_Grouppurchase\nclick " + Item + "\nscreen\nclick GroupBuy_HeroExplain(Clone)\n" +
			"click " + Item + "/GroupBuyItem_Button_Buy\nscreen\nclick " + Item + "/GroupBuyItem_Button_Buy\nscreen\n");
		// The output is split at each echoed screen command. screens[0] holds what came before the
		// first one, so screens[1] is the first screen.
		string[] screens = output.Split("> screen");
		Assert.Contains(Item + "/GroupBuyItem_Text_Price: 300", screens[1]);
		Assert.Contains(Text + "HeroName: Zhao Yun", screens[1]);
		Assert.Contains(Text + "RoleList: 激活角色列表：Li Jing, Mu Lan", screens[1]);
		// Two of the three buyers are in before the buy, so the hero's buy is the last one needed.
		Assert.Contains(Text + "Progress: 激活进度：2/3", screens[1]);
		Assert.Contains("GUI/Tip: Bought.", screens[2]);
		Assert.Contains("Game/Info/Gold: 100", screens[2]);
		Assert.Contains(Item + "/GroupBuyItem_Text_BuyTf: 激活", screens[2]);
		Assert.Contains("GUI/Tip: Hero activated: it joins your heroes.", screens[3]);
		// After activation no text on the screen holds the label, neither the item's button nor
		// the explain.
		Assert.DoesNotContain("激活", screens[3]);
		// A separate run with fresh state: 50 gold is short of the 300 price, and the gold stays
		// unchanged.
		string refused = Play.Run(Newbie + "click Game/Up/Game_menu_up_Grouppurchase\nclick " + Item + "/GroupBuyItem_Button_Buy\nscreen\n");
		Assert.Contains("GUI/Tip: Not enough gold.", refused);
		Assert.Contains("Game/Info/Gold: 50", refused);
	}

	// Limit activity: the first tab's rewards; a reward's picture shows its tip; a reached reward is received (its
	// gold and copper come, it leaves the list) while one not reached yet sends nothing; the tabs and pages change.
	[Fact]
	public void ALimitActivityRewardIsReceivedOnceReached()
	{
		const string Content = "LimitActivity(Clone)/LimitActivityContent/", Item = Content + "LimitActivityContent_top_info_List_Drag_Back/LimitActivityContent_top_info_Slip/LimitActivityContent_reward_info/LimitActivity_Reward_Item";
		string output = Play.Run(Hero + "click Game/Down/Game_menu_down_ActivityCenter/Game_menu_pc_h/Game_menu_ac_LimitActivity\nclick " + Item + "1/LimitActivity_Reward_Item_pic\nscreen\n" +
			"click " + Content + "LimitActivity_SmallTipRect\nclick " + Item + "1/LimitActivity_ReWard_Btn\nscreen\nclick " + Item + "1/LimitActivity_ReWard_Btn\nscreen\n" +
			"click " + Content + "LimitActivity_left_Btn_Lists/LimitActivity_left_Btn1/LimitActivity_left_Btn\nscreen\nclick " + Content + "LimitActivity_Page_Right\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Content + "LimitActivity_Middle_Title_Text: Rush to level 10", screens[1]);
		Assert.Contains(Item + "2/LimitActivity_can_get_reward_text: Reach level 10", screens[1]);
		// Reward 1 is worth 20 gold and 500 copper, so gold goes from 200 to 220 and copper from
		// 5000 to 5500.
		Assert.Contains("LimitActivity_SmallTipRect_ColorFont/null: 20 gold and 500 copper", screens[1]);
		Assert.Contains("GUI/Tip: Rewards received.", screens[2]);
		Assert.Contains("Game/Info/Gold: 220", screens[2]);
		Assert.Contains("Game/Info/Copper: 5500", screens[2]);
		// The received reward has left the list, so the one that was second is now row 1, and no
		// row 2 remains.
		Assert.Contains(Item + "1/LimitActivity_can_get_reward_text: Reach level 10", screens[2]);
		Assert.DoesNotContain(Item + "2/", screens[2]);
		// The second click hits the not-yet-reached reward now in row 1, and the gold stays at
		// 220.
		Assert.Contains("Game/Info/Gold: 220", screens[3]);
		Assert.Contains(Content + "LimitActivity_Middle_Title_Text: First recharge gift", screens[4]);
		Assert.Contains(Item + "1/LimitActivity_ReWard_Btn/LimitActivity_ReWard_Btn_Text: 马上充值", screens[4]);
		Assert.Contains(Content + "LimitActivity_page_num_text: 2/2", screens[5]);
		Assert.Contains("LimitActivity_left_btn_text0: Server feast", screens[5]);
	}

	// Activity: the list shows each activity's state; an activity's picture shows its explain; joining from the
	// auto-join pop-up marks it joined automatically, and a second join is refused.
	[Fact]
	public void AnActivityIsJoinedAutomaticallyOnce()
	{
		// The join is run twice. The second time the auto-join pop-up is confirmed again and
		// refused.
		const string Item = "Activity(Clone)/List/Activity_Item(Clone)/", Join = "click " + Item + "Activity_Button\nclick AutoJoinActivity(Clone)/Confirm\nscreen\n";
		string output = Play.Run(Hero + "click Game/Up/Game_menu_up_Activity\nclick " + Item + "Activity_HeroHead\nscreen\nclick ActivityoExplain(Clone)\n" + Join + Join);
		string[] screens = output.Split("> screen");
		Assert.Contains(Item + "Activity_Button/Activity_Text_ButtonTf: 参加", screens[1]);
		Assert.Contains(Item + "Activity_Button/Activity_Text_ButtonTf: 挑战", screens[1]);
		Assert.Contains(Item + "Activity_Item_Text: 非活动时间", screens[1]);
		Assert.Contains("ActivityoExplain(Clone)/ActivityoExplain_Text: Escort your gang's cart", screens[1]);
		// Clicking the explain closed it.
		Assert.DoesNotContain("ActivityoExplain", screens[2]);
		Assert.Contains("GUI/Tip: You will join this activity automatically.", screens[2]);
		Assert.Contains(Item + "Activity_Item_Text: 已自动参加", screens[2]);
		Assert.Contains("GUI/Tip: You have already joined this activity.", screens[3]);
	}
}

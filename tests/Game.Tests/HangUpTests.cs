using Xunit;

// The hang-up, the money tree and the world boss, through the Player against the server stand-in.
public class HangUpTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Win = "HangUp(Clone)/";
	const string Tree = "MoneyTree(Clone)/";
	const string Boss = "BossBattle(Clone)/Panel/";

	// The exp grows with the time waited; a speed-up adds five minutes of it up to the most, until the gold runs out
	// (the refusal changes nothing); a gain takes it and the count begins again.
	[Fact]
	public void TheExpGrowsWithTimeSpeedUpsAddToItAndAGainTakesIt()
	{
		// Closing and opening the window again makes it read the grown exp: 2 minutes × 30 = 60.
		string output = Play.Run(Hero + "click Game/V/Game_menu_v_HangUp\nscreen\nwait 120\nclick " + Win + "Close\nclick Game/V/Game_menu_v_HangUp\nscreen\n" +
			"click " + Win + "UpSpeed\nscreen\nclick " + Win + "UpSpeed\nclick " + Win + "UpSpeed\nscreen\nclick " + Win + "GainExp\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Win + "Exp: Exp: 0/300", screens[1]);
		Assert.Contains(Win + "Speed: Speed-ups left: 3", screens[1]);
		Assert.Contains(Win + "Efficiency: Exp a minute: 30", screens[1]);
		Assert.Contains(Win + "Exp: Exp: 60/300", screens[2]);
		// A speed-up adds five minutes of exp: 60 + 5 × 30 = 210.
		Assert.Contains(Win + "Exp: Exp: 210/300", screens[3]);
		Assert.Contains(Win + "Speed: Speed-ups left: 2", screens[3]);
		// Of the two further clicks only one counts (the count drops from 2 to 1). 210 + 150 is
		// capped at the most, 300.
		Assert.Contains(Win + "Exp: Exp: 300/300", screens[4]);
		Assert.Contains(Win + "Speed: Speed-ups left: 1", screens[4]);
		// A gain takes the whole amount, and the count starts from 0.
		Assert.Contains(Win + "Exp: Exp: 0/300", screens[5]);
	}

	// A shake asks first with its price (cancel changes nothing); OK with the tick box ticked shakes and asks no
	// more; the shakes run out and one more is refused.
	[Fact]
	public void AShakeAsksFirstThenPaysCopperForGoldUntilNoShakesAreLeft()
	{
		// The first shake is cancelled. The second is confirmed with the tick box ticked, so the
		// next three shakes ask nothing; the third of those is refused.
		string output = Play.Run(Hero + "click Game/Up/Game_menu_up_MoneyTree\nscreen\nclick " + Tree + "Panel/Shake\nscreen\nclick " + Tree + "Tip/Cancel\n" +
			"click " + Tree + "Panel/Shake\nclick " + Tree + "Tip/MoneyTree_System_Tip_Text/Hook\nclick " + Tree + "Tip/Sure\nscreen\n" +
			"click " + Tree + "Panel/Shake\nclick " + Tree + "Panel/Shake\nclick " + Tree + "Panel/Shake\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Tree + "Panel/MoneyTree_times_num: 3", screens[1]);
		Assert.Contains(Tree + "Panel/MoneyTree_ColorFont/null: A shake gives 500 copper for 10 gold.", screens[1]);
		Assert.Contains(Tree + "Tip/MoneyTree_System_Tip_ColorFont/null: Spend 10 gold to shake the tree for 500 copper?", screens[2]);
		// Cancel takes no gold: still the starting 200.
		Assert.Contains("Game/Info/Gold: 200", screens[2]);
		Assert.Contains(Tree + "Panel/MoneyTree_times_num: 2", screens[3]);
		Assert.Contains("Game/Info/Gold: 190", screens[3]);
		// One shake: 200 − 10 gold, 5000 + 500 copper.
		Assert.Contains("Game/Info/Copper: 5500", screens[3]);
		Assert.Contains(Tree + "Panel/MoneyTree_times_num: 0", screens[4]);
		// Two more shakes use up all 3: 5500 + 2 × 500 = 6500.
		Assert.Contains("Game/Info/Copper: 6500", screens[4]);
		Assert.Contains("GUI/Tip: No attempts left today.", screens[4]);
	}

	// The boss-fight task's link opens the boss with its blood, time left and ranking; a challenge is a fight whose
	// hurt comes off the blood and pays copper, then the role cools down; clearing it asks first with its price (the
	// tick box stops the asking) and takes the gold until there is too little; the cool-down also runs out by itself.
	[Fact]
	public void TheBossIsFoughtThenCoolsDownWhichGoldClearsUntilItRunsShort()
	{
		// Fight clicks Challenge and then plays the fight; Clear asks to clear the cool-down.
		const string Fight = "click " + Boss + "BossBattle_Right/BossBattle_Button_Challenge\nclick Fighter\n", Clear = "click " + Boss + "BossBattle_Right/BossBattle_Button_Cooling\n";
		// The first Clear only shows the price page. The tick box with Confirm pays 80 and stops
		// the asking, so each later Clear pays at once until the gold is short.
		string output = Play.Run(Hero + "click Mission/List/Mission_List_Drag_Back/MissionText(Clone)/MissionClickBack(Clone)\nscreen\n" + Fight + "screen\n" +
			Clear + "screen\nclick " + Boss + "BossBattle_CoolTipWin/Box\nclick " + Boss + "BossBattle_CoolTipWin/Confirm\nscreen\n" +
			Fight + Clear + "screen\n" + Fight + Clear + "screen\nwait 60\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Boss + "BossBattle_Left/BossBattle_ProgressTf: Tiger king  5000/5000", screens[1]);
		Assert.Contains(Boss + "BossBattle_Right/BossBattle_Text_Time: 剩余时间：00:30:00", screens[1]);
		Assert.Contains(Boss + "Rank(Clone)/BossBattle_Text_NickName: Li Jing", screens[1]);
		// A fight hurts the boss by 900: 5000 − 900 = 4100.
		Assert.Contains(Boss + "BossBattle_Left/BossBattle_ProgressTf: Tiger king  4100/5000", screens[2]);
		Assert.Contains(Boss + "BossBattle_Right/BossBattle_HurtTf: 对Boss造成的伤害：900", screens[2]);
		// The prefix matches 00:00:5x: the cool-down is under a minute, so the last wait of 60
		// ends it.
		Assert.Contains(Boss + "BossBattle_Right/BossBattle_Text_CoolingTime: 冷却时间：00:00:5", screens[2]);
		// The hurt pays as much copper: 5000 + 900.
		Assert.Contains("Game/Info/Copper: 5900", screens[2]);
		Assert.Contains(Boss + "BossBattle_CoolTipWin/BossBattle_CoolTipWin_Text_CostGold: 需要消耗80元宝来清除冷却时间", screens[3]);
		Assert.Contains("Game/Info/Gold: 120", screens[4]);
		Assert.DoesNotContain("BossBattle_Text_CoolingTime", screens[4]);
		// The second clear: 120 − 80 = 40.
		Assert.Contains("Game/Info/Gold: 40", screens[5]);
		// Three fights of 900: 5000 − 2700 = 2300.
		Assert.Contains(Boss + "BossBattle_Left/BossBattle_ProgressTf: Tiger king  2300/5000", screens[6]);
		// 40 gold is short of the 80 a clear costs, so the cool-down stays.
		Assert.Contains("GUI/Tip: Not enough gold.", screens[6]);
		Assert.Contains(Boss + "BossBattle_Right/BossBattle_Text_CoolingTime: ", screens[6]);
		Assert.DoesNotContain("BossBattle_Text_CoolingTime", screens[7]);
	}

	// Once the boss's time is over a challenge is refused and no fight plays.
	[Fact]
	public void AChallengeAfterTheBossTimeIsRefused()
	{
		// A wait of 1800 seconds is the boss's whole 00:30:00.
		string screen = Play.LastScreen(Play.Run(Hero + "click Mission/List/Mission_List_Drag_Back/MissionText(Clone)/MissionClickBack(Clone)\nwait 1800\n" +
			"click " + Boss + "BossBattle_Right/BossBattle_Button_Challenge\nscreen\n"));
		Assert.Contains(Boss + "BossBattle_Right/BossBattle_Text_Time: 剩余时间：00:00:00", screen);
		Assert.Contains("GUI/Tip: The event has ended.", screen);
		// No Fighter line means no fight was played.
		Assert.DoesNotContain("Fighter:", screen);
		Assert.Contains(Boss + "BossBattle_Left/BossBattle_ProgressTf: Tiger king  5000/5000", screen);
	}
}

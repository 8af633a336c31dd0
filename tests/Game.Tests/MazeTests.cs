using Xunit;

// The maze: the dice and the help dice, the guard's and the boss's fights with their cool-downs, the gold
// tips, the ranking and the one-key clearance, through the Player against the server stand-in.
public class MazeTests
{
	/// <summary>
	/// Logs the hero in and opens the maze from the lower menu.
	/// </summary>
	const string Open = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/Down/Game_menu_down_Maze\n";
	const string Game = "Maze(Clone)/Game/";

	/// <summary>
	/// num is the face the help dice are set to; Sure throws it.
	/// </summary>
	static string HelpDice(int num) => "click Maze(Clone)/Game/Help\nclick Maze(Clone)/Helping/Num" + num + "\nclick Maze(Clone)/Helping/Sure\nwait 17\n";

	// The help dice walk the role onto a guard, which a key (none yet) cannot pass and a lost fight cools down (the
	// maze takes no tap until the fight's result is tapped); gold ends the cool-down; the boss keeps the hp it lost and falls in the fight after its cool-down is bought off; the
	// die uses the last move, a move is bought, the ranking lists the role and gold clears the maze at once.
	[Fact]
	public void TheMazeIsWalkedFoughtAndClearedWithGold()
	{
		string output = Play.Run(Open + "screen\n" + HelpDice(6) + "screen\n" +
			"click Maze(Clone)/Break/Key\nscreen\nclick Maze(Clone)/Break/Fight\nclick " + Game + "Maze_Game_Cool_Up_Btn\nscreen\nclick Fighter\n" +
			"click " + Game + "Maze_Game_Cool_Up_Btn\nscreen\nclick Maze(Clone)/Tip/Sure\nscreen\n" + HelpDice(6) +
			"click Maze(Clone)/Boss/Attack\nscreen\nclick Fighter\nclick Maze(Clone)/Boss/Maze_Hit_Boss_Cool_Up_Btn\nscreen\nclick Maze(Clone)/Tip/Sure\n" +
			"click Maze(Clone)/Boss/Attack\nscreen\nclick Fighter\n" +
			"click " + Game + "Dice\nwait 17\nclick " + Game + "Dice\nscreen\nclick " + Game + "BuyMoves\nscreen\nclick Maze(Clone)/Tip/Sure\n" +
			"click " + Game + "Ranking\nclick Maze(Clone)/Ranking/Close\nclick " + Game + "OneKey\nscreen\nclick Maze(Clone)/OneKeyTip/Sure\nscreen\n");
		// The day's moves run 3, then 2 after the first help dice, 1 after the second and 0 after
		// the die. The refused throw leaves 0, and the bought move makes 1.
		string[] screens = output.Split("> screen");
		Assert.Contains(Game + "Maze_Game_Keys_Text: 第  1  阵", screens[1]);
		Assert.Contains(Game + "Maze_Game_Today_Timer_Number_Text: 3", screens[1]);
		Assert.Contains("GUI/Tip: A guard blocks the way: fight it or use a key.", screens[2]);
		Assert.Contains(Game + "Die/Face6: 6", screens[2]);
		Assert.Contains(Game + "Maze_Game_Today_Timer_Number_Text: 2", screens[2]);
		// 200 gold less the 10 the help dice took is 190; the 6-gold cool-down then leaves 184.
		Assert.Contains("Game/Info/Gold: 190", screens[2]);
		Assert.Contains("GUI/Tip: No key left: buy one.", screens[3]);
		Assert.Contains("Fighter: Defeat. Tap to go on.", screens[4]);
		Assert.DoesNotContain("Maze(Clone)/Tip/Text", screens[4]);
		Assert.Contains("Maze(Clone)/Tip/Text/null: Spend 6 gold to end the cool-down?", screens[5]);
		Assert.Contains("Game/Info/Gold: 184", screens[6]);
		// The boss survives the first fight and falls only in the one after its 2-gold cool-down
		// is bought.
		Assert.Contains("Maze(Clone)/Boss/BloodText: 280/1000", screens[7]);
		Assert.Contains("Fighter: Defeat. Tap to go on.", screens[7]);
		Assert.Contains("Maze(Clone)/Tip/Text/null: Spend 2 gold to end the boss's cool-down?", screens[8]);
		Assert.Contains("Fighter: Victory! Tap to go on.", screens[9]);
		Assert.Contains("GUI/Tip: No moves left today: buy more.", screens[10]);
		Assert.Contains(Game + "Maze_Game_Today_Timer_Number_Text: 0", screens[10]);
		Assert.Contains("Maze(Clone)/Tip/Text/null: Spend 5 gold on one more move?", screens[11]);
		Assert.Contains("Maze(Clone)/Ranking/Rank3/Player: Hero", screens[12]);
		Assert.Contains(Game + "Maze_Game_Today_Timer_Number_Text: 1", screens[12]);
		Assert.Contains("OneKeyTip/Maze_OneKey_Tip_ColorFont/null: Finish the maze at once for 100 gold?", screens[12]);
		Assert.Contains(Game + "Maze_Game_Keys_Text: 第  2  阵", screens[13]);
		Assert.Contains("Game/Info/Gold: 72", screens[13]);
		Assert.Contains("Game/Info/Copper: 5800", screens[13]);
	}

	// Walking past the maze's last tile opens the next maze and readies its chest: the die waits until the chest is
	// taken, which gives its reward.
	[Fact]
	public void PassingTheMazesEndReadiesTheChestBeforeTheNextThrow()
	{
		// Hooking NoTip on the first purchase lets the next three buy without the confirmation.
		// The 3 moves plus 4 bought make the 7 that the seven help dice use up, which leaves 0 at
		// screens[2].
		string buy = "click " + Game + "BuyMoves\nclick Maze(Clone)/Tip/NoTip/Hook\nclick Maze(Clone)/Tip/Sure\n" + string.Concat(System.Linq.Enumerable.Repeat("click " + Game + "BuyMoves\n", 3));
		string output = Play.Run(Open + buy + HelpDice(5) + HelpDice(6) + HelpDice(2) + HelpDice(4) + HelpDice(6) + HelpDice(6) + HelpDice(3) +
			"screen\nclick " + Game + "Dice\nscreen\nclick " + Game + "Chest\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: Take the maze's chest first.", screens[1]);
		Assert.Contains(Game + "Maze_Game_baoxiang_get_statu: Ready", screens[1]);
		// Passing the end has already moved the keys text to the second maze.
		Assert.Contains(Game + "Maze_Game_Keys_Text: 第  2  阵", screens[1]);
		Assert.Contains("GUI/Tip: Take the maze's chest first.", screens[2]);
		Assert.Contains(Game + "Maze_Game_Today_Timer_Number_Text: 0", screens[2]);
		Assert.DoesNotContain("baoxiang_get_statu", screens[3]);
		Assert.Contains("Game/Info/Gold: 100", screens[3]);
		Assert.Contains("Game/Info/Copper: 5500", screens[3]);
	}
}

using Xunit;

// The matrix method: a line-up place's four slots in the battle-array window, through the Player against
// the server stand-in.
public class MatrixMethodTests
{
	/// <summary>
	/// Logs the hero in and opens the battle array; every test starts from here.
	/// </summary>
	const string Open = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\nclick Game/V/Game_menu_v_BattleArray\n";
	const string M = "BattleArray(Clone)/MatrixMethod/";

	// The first place's slots are not active yet; the role's three matrix stones activate the attack slot and raise it a
	// level, then fall short of the next; its picture shows both levels and the stones' tip names them; Close hides it.
	[Fact]
	public void SlotsAreActivatedAndUpgradedWithMatrixStones()
	{
		// Slot0's button is clicked three times: first it activates, then it upgrades, then, after
		// the details are hidden, it is refused because the stones have run out.
		string output = Play.Run(Open + "click BattleArray(Clone)/Table/Pos1/MatrixMethod_btn\nscreen\n" +
			"click " + M + "Slot0/Battle_Array_Button\nscreen\nclick " + M + "Slot0/Battle_Array_Button\nclick " + M + "Slot0/Des_instruct_prop\nscreen\n" +
			"click " + M + "ShowDetails/ShowDetails_Hide\nclick " + M + "Slot0/Battle_Array_Button\nclick " + M + "Slot0/Stones\nscreen\n" +
			"click Des_Instruct/Hide\nclick " + M + "Hide\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(M + "Slot0/Battle_Array_Button/Battle_Array_Button_Text: 激 活", screens[1]);
		Assert.Contains(M + "Slot0/Battle_Array_next_Text_value: Matrix I", screens[1]);
		Assert.Contains(M + "Slot0/Battle_Array_CurrentNum: 3", screens[1]);
		Assert.Contains("GUI/Tip: Upgraded: Matrix I,Attack rises to 10", screens[2]);
		Assert.Contains(M + "Slot0/Battle_Array_now_Text_value: Matrix I", screens[2]);
		Assert.Contains(M + "Slot0/Attr: +10", screens[2]);
		Assert.Contains(M + "Slot0/Battle_Array_needNum: /2", screens[2]);
		Assert.Contains(M + "Slot1/Battle_Array_CurrentNum: 2", screens[2]);
		Assert.Contains(M + "ShowDetails/Details/ColorFont/null: Matrix II              Matrix III", screens[3]);
		Assert.Contains(M + "ShowDetails/Details/Arrow/ColorFont3/null: +45", screens[3]);
		Assert.Contains(M + "ShowDetails/Details/ColorFont_desc/null: The top matrix.", screens[3]);
		Assert.Contains("GUI/Tip: Not enough matrix stones.", screens[4]);
		Assert.Contains(M + "Slot0/Attr: +25", screens[4]);
		Assert.DoesNotContain("ShowDetails", screens[4]);
		Assert.Contains("Des_Instruct/Name: Matrix stone", screens[4]);
		Assert.DoesNotContain(M, screens[5]);
	}

	// A slot at the top level (the second place's attack slot) says so, shows its details without a next level and
	// refuses an upgrade.
	[Fact]
	public void ASlotAtTheTopRefusesAnUpgrade()
	{
		string output = Play.Run(Open + "click BattleArray(Clone)/Table/Pos2/MatrixMethod_btn\nclick " + M + "Slot0/Battle_Array_Button\n" +
			"click " + M + "Slot0/Des_instruct_prop\nscreen\n");
		string screen = Play.LastScreen(output);
		Assert.Contains("GUI/Tip: The matrix is at its top level.", screen);
		Assert.Contains(M + "Slot0/Battle_Array_next_Text_value: 达到最高级", screen);
		Assert.Contains(M + "ShowDetails/Details/ColorFont/null: 达到最高级", screen);
		Assert.Contains(M + "ShowDetails/Details/ColorFont/null: +45", screen);
		// With no next level, the details show no arrow towards one.
		Assert.DoesNotContain("Arrow", screen);
	}
}

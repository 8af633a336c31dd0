using System.Collections.Generic;
using haxe.lang;
using Xunit;

/// <summary>
/// Shares the manager's singletons with HxMessageManagerTests.
/// </summary>
[Collection("HxMessageManager")]
public class LineUpTests
{
	const string SignIn = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";

	// The battle array: a hero of the list dragged onto an open place stands there; one dragged off the table leaves
	// after the ask page, which, once set never to show, lets the next one go at once; the yell words typed stay (cut
	// to ten letters) when the window opens again.
	[Fact]
	public void BattleArrayPlacesHeroesTakesThemOffAndKeepsTheYellWords()
	{
		const string B = "BattleArray(Clone)";
		// The first hero off the table is asked about; ticking NeverShow before Yes lets the
		// second leave with no page.
		string output = Play.Run(SignIn + "click Game/V/Game_menu_v_BattleArray\nscreen\n" +
			$"drag {B}/Heroes/Battle_Array_Head_Map(Clone) {B}/Table/Pos3/Battle_Array_Empty_Head_Bmp_CenterPoint\nscreen\n" +
			$"drag {B}/Table/Pos3/Battle_Array_Head_Map(Clone) {B}/Title\nscreen\nclick {B}/Unequip/NeverShow\nclick {B}/Unequip/Yes\n" +
			$"drag {B}/Table/Pos2/Battle_Array_Head_Map(Clone) {B}/Title\nscreen\n" +
			$"type {B}/Yell Forward, brave friends\nclick {B}/YellSave\nclick {B}/Close\nclick Game/V/Game_menu_v_BattleArray\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(B + "/Table/Pos2/Battle_Array_Head_Map(Clone)/Battle_Array_Hero_Name_Text: Guan Yu", screens[1]);
		// Heroes standing / places open.
		Assert.Contains(B + "/EquipNum: 2/5", screens[1]);
		Assert.Contains(B + "/Table/Pos3/Battle_Array_Head_Map(Clone)/Battle_Array_Hero_Name_Text: Zhuge Liang", screens[2]);
		Assert.Contains(B + "/EquipNum: 3/5", screens[2]);
		Assert.Contains(B + "/Unequip/Ask: Take this hero off the line-up?", screens[3]);
		Assert.DoesNotContain("Unequip/Ask", screens[4]);
		// Two of the three heroes taken off: 3 − 2 = 1.
		Assert.Contains(B + "/EquipNum: 1/5", screens[4]);
		Assert.Contains(B + "/Table/Pos1/Battle_Array_Head_Map(Clone)/Battle_Array_Hero_Name_Text: Wanderer", screens[5]);
		// The yell is cut to ten letters: "Forward, b".
		Assert.Contains(B + "/Yell: Forward, b", screens[5]);
	}

	// Before a map fight: the role's line-up against the point's enemies with both sides' power; a tapped enemy shows
	// its info (tapped, the page closes); a hero dragged onto an empty open place moves there, onto a locked one stays.
	[Fact]
	public void BeforeBattleShowsTheLineUpAgainstThePointsEnemies()
	{
		const string B = "Battle_Array_Before_Battle_Prepare(Clone)";
		// Tapping the enemy opens its info, and tapping the info closes it. Pos3 is empty and
		// open, so the hero moves there; Pos6 is locked, so the hero stays.
		string output = Play.Run(SignIn + "click MainScence/Content3D/bandit(Clone)/2d people info/VB\n" +
			$"click {B}/Right/Pos1/Before_Battle_Prepare_Head_Map(Clone)\nscreen\nclick {B}/EnemyInfo\n" +
			$"drag {B}/Left/Pos2/Before_Battle_Prepare_Head_Map(Clone) {B}/Left/Pos3/Battle_Array_Empty_Head_Bmp_CenterPoint\n" +
			$"drag {B}/Left/Pos1/Before_Battle_Prepare_Head_Map(Clone) {B}/Left/Pos6/Battle_Array_Empty_Head_Bmp_CenterPoint\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(B + "/Left/Pos2/Before_Battle_Prepare_Head_Map(Clone)/Battle_Array_Hero_Name_Text: Guan Yu", screens[1]);
		Assert.Contains(B + "/Right/Pos1/Before_Battle_Prepare_Head_Map(Clone)/Battle_Array_Hero_Name_Text: Bandit", screens[1]);
		Assert.Contains(B + "/MyPower: 384", screens[1]);
		Assert.Contains(B + "/EnemyPower: 88", screens[1]);
		Assert.Contains(B + "/EnemyInfo/Drag/Text/null: Health: 80", screens[1]);
		Assert.Contains(B + "/Left/Pos3/Before_Battle_Prepare_Head_Map(Clone)/Battle_Array_Hero_Name_Text: Guan Yu", screens[2]);
		Assert.Contains(B + "/Left/Pos1/Before_Battle_Prepare_Head_Map(Clone)/Battle_Array_Hero_Name_Text: Wanderer", screens[2]);
		Assert.DoesNotContain("Pos6/Before_Battle_Prepare_Head_Map", screens[2]);
	}

	/// <summary>
	/// Only sent messages are kept; events are dropped.
	/// </summary>
	public class Root
	{
		public List<string> sent = new List<string>();
		public void main_php_out(string msg) { sent.Add(msg); }
		public void event_out(object e) { }
	}

	// A hero placed where another stands: one already in the line-up swaps places with it, a new one takes its place.
	[Fact]
	public void PlacingOntoAHeroSwapsAStandingOneAndReplacesForANewOne()
	{
		Root root = new Root();
		HxMessageManager.instance().root = root;
		HxMessageManager.instance().init();
		HxLineupControl lineup = HxLineupControl.instance();
		// Nine places, five of them open.
		lineup.lineup = haxe.Json.parse("{\"loc\":[\"hero:1\",\"hero:2\",\"\",\"\",\"\",\"\",\"\",\"\",\"\"],\"open\":5}");
		// hero:1 already stands, so it swaps with hero:2.
		lineup.equip("hero:1", 1);
		// Releases the request in flight, so the next one is sent at once.
		HxMessageManager.instance().excuteRequestQueue();
		// No reply updates the lineup, so it still reads hero:1, hero:2; the new hero:3 replaces
		// hero:1 at 0.
		lineup.equip("hero:3", 0);
		Assert.Contains("\"ServerData\":{\"loc\":[\"hero:2\",\"hero:1\",\"\",\"\",\"\",\"\",\"\",\"\",\"\"]}", root.sent[0]);
		Assert.Contains("\"ServerData\":{\"loc\":[\"hero:3\",\"hero:2\",\"\",\"\",\"\",\"\",\"\",\"\",\"\"]}", root.sent[1]);
	}
}

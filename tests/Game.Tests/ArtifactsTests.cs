using Xunit;

// The artifact window: opened from the new-systems menu for a role with modules.magical, through the
// Player against the server stand-in.
public class ArtifactsTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Open = "click Game/Down/Game_menu_down_NewSystem/Game_menu_pc_h/Game_menu_ns_Artifact\n";
	const string Win = "Artifact(Clone)/";

	// A ball's tip shows its stage's attributes, also of an earlier phase; an upgrade spends stones for soul value;
	// with the gold toggle the missing stone is bought and the artifact rises a stage; without stones it is refused;
	// the stone's tip names it; the close confirm closes the window.
	[Fact]
	public void UpgradesSpendStonesAndGoldAndRaiseTheArtifact()
	{
		string output = Play.Run(Hero + Open + "screen\nclick " + Win + "Balls/Ball0\nscreen\n" +
			"click " + Win + "BallTip/Back\nclick " + Win + "Tabs/Tab1\nclick " + Win + "Balls/Ball5\nscreen\nclick " + Win + "BallTip/Back\nclick " + Win + "Tabs/Tab2\n" +
			"click " + Win + "Upgrade\nscreen\nclick " + Win + "Upgrade\nclick " + Win + "Upgrade\n" +
			"click " + Win + "CostGold\nclick " + Win + "AutoUpgrade\nclick " + Win + "UpgradeTip/Start\nscreen\n" +
			"click " + Win + "CostGold\nclick " + Win + "Upgrade\nclick " + Win + "Stone\nscreen\n" +
			"click Des_Instruct/Hide\nclick " + Win + "Close\nclick " + Win + "HideConfirm/Yes\nscreen\n");
		string[] screens = output.Split("> screen");
		// The starting stage, soul value and stones; every later number counts from these.
		Assert.Contains(Win + "Title: 当前等级：Jade sword 1 stage", screens[1]);
		Assert.Contains(Win + "Soul: 当前上古魂值：0/40", screens[1]);
		Assert.Contains(Win + "StoneNum: 7", screens[1]);
		Assert.Contains(Win + "BallTip/Artifacts_Tips_statu_text: （已激活）", screens[2]);
		Assert.Contains(Win + "BallTip/Artifacts_Tips_life_text: 140", screens[2]);
		// Ball5 on Tab1 belongs to an earlier phase, yet its tip still shows that stage's
		// attributes.
		Assert.Contains(Win + "BallTip/Artifacts_Tips_level_text: 6", screens[3]);
		Assert.Contains(Win + "BallTip/Artifacts_Tips_life_text: 120", screens[3]);
		Assert.Contains("GUI/Tip: Used 2 stones: soul value +10.", screens[4]);
		Assert.Contains(Win + "Soul: 当前上古魂值：10/40", screens[4]);
		// One upgrade takes 2 stones for 10 soul: 7 stones become 5, and 0/40 becomes 10/40.
		Assert.Contains(Win + "StoneNum: 5", screens[4]);
		Assert.Contains("GUI/Tip: Artifact upgraded.", screens[5]);
		Assert.Contains(Win + "Title: 当前等级：Jade sword 2 stage", screens[5]);
		// The two further upgrades leave 1 stone and 30/40. With the gold toggle the stone still
		// missing is bought, and gold goes from 200 to 170.
		Assert.Contains("Game/Info/Gold: 170", screens[5]);
		Assert.Contains(Win + "StoneNum: 0", screens[5]);
		// The gold toggle was clicked off again, so with 0 stones the upgrade is refused.
		Assert.Contains("GUI/Tip: Not enough artifact stones.", screens[6]);
		Assert.Contains("Des_Instruct/Name: Artifact stone", screens[6]);
		Assert.DoesNotContain(Win, screens[7]);
	}

	// An auto upgrade that runs short of stones plays its tries one a second of game time, then keeps the soul value
	// reached.
	[Fact]
	public void AutoUpgradePlaysItsTriesOneASecond()
	{
		// A manual upgrade first gives 10/40 and 5 stones.
		string output = Play.Run(Hero + Open + "click " + Win + "Upgrade\nclick " + Win + "AutoUpgrade\nclick " + Win + "UpgradeTip/Start\n" +
			"wait 1.1\nscreen\nwait 3\nscreen\n");
		string[] screens = output.Split("> screen");
		// After 1.1 seconds one auto try has run.
		Assert.Contains(Win + "Soul: 当前上古魂值：20/40", screens[1]);
		Assert.Contains(Win + "Soul: 当前上古魂值：30/40", screens[2]);
		// 7 stones at 2 a try allow three tries and leave 1. One stone cannot pay a try, so the
		// soul value stays at 30/40.
		Assert.Contains(Win + "StoneNum: 1", screens[2]);
	}

	// A new role has no artifact yet (modules.magical): the menu button says so.
	[Fact]
	public void ANewRoleHasNoArtifactYet()
	{
		string output = Play.Run("type Login/sign_in_box1 newbie\ntype Login/sign_in_box2 secret\nclick Login/login_sign_btn\ntype GUI/Name Brave\nclick GUI/Create_Role\n" + Open + "screen\n");
		// Only the last screen is checked. The window must not appear anywhere in the output.
		Assert.Contains("GUI/Tip: This feature is not open yet.", Play.LastScreen(output));
		Assert.DoesNotContain(Win, output);
	}
}

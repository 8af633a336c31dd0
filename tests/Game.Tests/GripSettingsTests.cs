using Xunit;

// The servants window (Grip) and the settings page with its question page, played through the Player.
public class GripSettingsTests
{
	const string SignIn = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Row = "Grip(Clone)/Panel/List/GraspingServantItem(Clone)/";

	// The seeded hero serves Lotus: the slave's tabs, the save list with its master; a revolt frees it (the free role's
	// tabs), the servants tab lists whom to catch, and catching the king Wolf King takes his servant and frees him.
	[Fact]
	public void TheHeroRevoltsAndCatchesAServant()
	{
		string output = Play.Run(SignIn + "click Game/Up/Game_menu_up_Grip\nclick Grip(Clone)/SlaveTabs/SaveList\nscreen\n" +
			"click Grip(Clone)/SlaveTabs/Revolt\nclick Grip(Clone)/Tabs/Servants\nscreen\nclick " + Row + "FireFighting_Button_Dekaron\nscreen\nclick Grip(Clone)/Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("Grip(Clone)/Panel/List/RequestHelpItem(Clone)/RequestHelpItem_NickName: Lotus", screens[1]);
		Assert.DoesNotContain("Grip(Clone)/Tabs/Servants: ", screens[1]);
		Assert.Contains("Grip(Clone)/Tabs/Servants: Servants", screens[2]);
		Assert.Contains(Row + "GraspingServantItem_NickName: Wolf King", screens[2]);
		Assert.Contains(Row + "GraspingServantItem_ButtonText: 抢仆", screens[2]);
		Assert.Contains(Row + "GraspingServantItem_NickName: Mage", screens[2]);
		Assert.DoesNotContain("NickName: Mage", screens[3]);
		Assert.Contains(Row + "GraspingServantItem_Identity: FREE", screens[3]);
		Assert.DoesNotContain("Grip(Clone)/Close: ", screens[4]);
	}
}

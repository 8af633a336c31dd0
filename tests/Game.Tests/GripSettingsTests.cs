using Xunit;

// The servants window (Grip) and the settings page with its question page, played through the Player.
public class GripSettingsTests
{
	const string SignIn = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	/// <summary>
	/// Every servant row is cloned under this same path, so Contains finds a field in any row.
	/// </summary>
	const string Row = "Grip(Clone)/Panel/List/GraspingServantItem(Clone)/";

	// The seeded hero serves Lotus: the slave's tabs, the save list with its master; a revolt frees it (the free role's
	// tabs), the servants tab lists whom to catch, and catching the king Wolf King takes his servant and frees him.
	[Fact]
	public void TheHeroRevoltsAndCatchesAServant()
	{
		// Revolt comes first, because the Servants tab shows only for a free role.
		string output = Play.Run(SignIn + "click Game/Up/Game_menu_up_Grip\nclick Grip(Clone)/SlaveTabs/SaveList\nscreen\n" +
			"click Grip(Clone)/SlaveTabs/Revolt\nclick Grip(Clone)/Tabs/Servants\nscreen\nclick " + Row + "FireFighting_Button_Dekaron\nscreen\nclick Grip(Clone)/Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("Grip(Clone)/Panel/List/RequestHelpItem(Clone)/RequestHelpItem_NickName: Lotus", screens[1]);
		// While the hero serves Lotus, only the slave's tabs are shown.
		Assert.DoesNotContain("Grip(Clone)/Tabs/Servants: ", screens[1]);
		Assert.Contains("Grip(Clone)/Tabs/Servants: Servants", screens[2]);
		Assert.Contains(Row + "GraspingServantItem_NickName: Wolf King", screens[2]);
		// The button text is the game's own string and is compared as it stands.
		Assert.Contains(Row + "GraspingServantItem_ButtonText: 抢仆", screens[2]);
		Assert.Contains(Row + "GraspingServantItem_NickName: Mage", screens[2]);
		// Catching the Wolf King takes Mage from him, so Mage leaves the list and the king shows
		// as free.
		Assert.DoesNotContain("NickName: Mage", screens[3]);
		Assert.Contains(Row + "GraspingServantItem_Identity: FREE", screens[3]);
		// A closed window prints none of its lines.
		Assert.DoesNotContain("Grip(Clone)/Close: ", screens[4]);
	}

	// The settings button opens the settings page, its feedback button the question page: an empty question is refused
	// by the server, a second commit within the minute by the page; a question committed with the page's signature is
	// thanked for and clears the box, and "My questions" lists it under the role's answered one; close closes.
	[Fact]
	public void AQuestionIsCommittedAndListed()
	{
		const string Page = "SettingPage(Clone)/Question/";
		// The empty commit already starts the page's minute, so the typed commit right after is
		// refused; the wait of 60 lets the third one go.
		string output = Play.Run(SignIn + "click Game/Info/Setting\nclick SettingPage(Clone)/Feedback\nclick " + Page + "Page1/Commit\nscreen\n" +
			"type " + Page + "Page1/Input The map does not load\nclick " + Page + "Page1/Commit\nscreen\nwait 60\nclick " + Page + "Page1/Commit\nscreen\n" +
			"click " + Page + "Mine\nscreen\nclick SettingPage(Clone)/Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains("GUI/Tip: Please write your question first.", screens[1]);
		Assert.Contains("GUI/Tip: 您一分钟内只能提交一次，请稍后再试!", screens[2]);
		Assert.Contains("GUI/Tip: Thank you, your question was sent.", screens[3]);
		// The trailing newline makes the box's text empty, not just start with the question.
		Assert.Contains(Page + "Page1/Input/Text: \n", screens[3]);
		// The seeded answered question is listed beside the one just committed.
		Assert.Contains(Page + "Page2/Back/Question_List_Text(Clone)/My_Question_Answer_Text: Shake the money tree, or recharge.", screens[4]);
		Assert.Contains(Page + "Page2/Back/Question_List_Text(Clone)/My_Question_Ask_Text: The map does not load", screens[4]);
		Assert.DoesNotContain("SettingPage(Clone)/Close: ", screens[5]);
	}
}

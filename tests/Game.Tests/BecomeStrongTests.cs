using Xunit;

// Become strong: the functions' list from sh_functionstate, its pages, a function's state text, the tabs
// and a "go" button, through the Player.
public class BecomeStrongTests
{
	// The list shows eight functions a page and a function's state text on a tap; the next page holds the ninth; the
	// "go to" tab shows the go buttons, and one closes the window and opens its target's window (the gem window).
	[Fact]
	public void TheListPagesShowsAFunctionsStateAndAGoButtonOpensItsTarget()
	{
		const string W = "BecomeStrong(Clone)/";
		string output = Play.Run("type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n" +
			"click Game/Down/Game_menu_down_BecomeStrong\nclick " + W + "Functions/FuncBtns/FuncBtn_3\nscreen\n" +
			"click " + W + "Functions/Right\nclick " + W + "Functions/FuncBtns/FuncBtn_0\nscreen\n" +
			"click " + W + "TabGo\nscreen\nclick " + W + "Go/GemInLaid\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(W + "Functions/FuncBtns/FuncBtn_7/FuncBtn_Txt: Point hero", screens[1]);
		// Eight functions a page (FuncBtn_0 to FuncBtn_7) and a ninth make two pages.
		Assert.Contains(W + "Functions/PageNum: 1 / 2", screens[1]);
		Assert.Contains(W + "Functions/FuncTrailer_ColorFont/null: Turn the tattoo table for tattoos that add strength.", screens[1]);
		Assert.Contains(W + "Functions/FuncBtns/FuncBtn_0/FuncBtn_Txt: Treasure bowl", screens[2]);
		Assert.DoesNotContain("FuncBtn_1/", screens[2]);
		Assert.Contains(W + "Functions/PageNum: 2 / 2", screens[2]);
		Assert.Contains(W + "Functions/FuncTrailer_ColorFont/null: Open treasures with keys from the bag.", screens[2]);
		Assert.Contains(W + "Go/GemInLaid: Gem inlaid", screens[3]);
		// The "go to" tab hides the functions' list.
		Assert.DoesNotContain(W + "Functions/", screens[3]);
		Assert.DoesNotContain(W, screens[4]);
		Assert.Contains("GemInlaid(Clone)/GemInlaid_Right/GemInlaid_Bag_Num: 4/36", screens[4]);
	}
}

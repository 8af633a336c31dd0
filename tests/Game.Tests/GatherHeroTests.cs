using haxe.lang;
using Xunit;

// The gather hero window through the Player against the server stand-in, and the start of a hero's
// legend fight.
public class GatherHeroTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string G = "GatherHero(Clone)/";

	// The window opens on the furthest chapter; gathering a hero not recruited is refused; recruiting a hero for gold the
	// role lacks is refused, for copper it pays and the success window says so; a recruited hero's legend fight (after
	// the refused one) gathers it; on the chapter before, a gathered hero's strengthening fight (from the before-battle
	// window, which closes back to the gather window) raises its level.
	[Fact]
	public void RecruitingPaysTheLegendFightGathersAndStrengtheningRaisesTheLevel()
	{
		// Gold is tried first (200 is less than the 300 asked) and refused, then copper is paid.
		// The second Strengthen goes after the before-battle window has closed and a wait of 1.
		string output = Play.Run(Hero + "click Game/V/Game_menu_v_GatherHero\nclick " + G + "List/Hero0/Gather\nscreen\nclick " + G + "List/Hero0/Buy\nclick " + G + "BuyWindow/Gold\nscreen\n" +
			"click " + G + "BuyWindow/Copper\nscreen\nclick " + G + "GatherSuccess/OK\nclick " + G + "List/Hero1/Gather\nclick Fighter\nscreen\n" +
			"click " + G + "GatherSuccess/OK\nclick " + G + "Before\nclick " + G + "List/Hero0/Strengthen\nclick Battle_Array_Before_Battle_Prepare(Clone)/Close\nwait 1\n" +
			"click " + G + "List/Hero0/Strengthen\nclick Battle_Array_Before_Battle_Prepare(Clone)/Fight\nclick Fighter\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(G + "Chapter: Chapter 2", screens[1]);
		Assert.Contains(G + "List/Hero0/State: Not recruited", screens[1]);
		Assert.Contains(G + "List/Hero1/State: Recruited, star 3", screens[1]);
		Assert.Contains("GUI/Tip: The request was refused.", screens[1]);
		Assert.Contains(G + "BuyWindow/Text: Recruit Zhao Yun: 3000 copper or 300 gold", screens[2]);
		Assert.Contains("GUI/Tip: Not enough gold.", screens[2]);
		Assert.Contains("Game/Info/Gold: 200", screens[2]);
		Assert.Contains(G + "GatherSuccess/Text: Zhao Yun joins your heroes.", screens[3]);
		// 3000 copper paid leaves 2000, so the role began with 5000.
		Assert.Contains("Game/Info/Copper: 2000", screens[3]);
		Assert.Contains(G + "List/Hero0/State: Recruited, star 1", screens[3]);
		Assert.DoesNotContain(G + "BuyWindow/", screens[3]);
		Assert.Contains(G + "GatherSuccess/Text: The legend of Zhuge Liang is won: the hero is gathered.", screens[4]);
		Assert.Contains(G + "List/Hero1/State: Gathered, star 3, strength 1", screens[4]);
		Assert.Contains(G + "Chapter: Chapter 1", screens[5]);
		Assert.Contains(G + "GatherSuccess/Text: Guan Yu is strengthened to level 4.", screens[5]);
		Assert.Contains(G + "List/Hero0/State: Gathered, star 2, strength 4", screens[5]);
	}

	// A gate whose first passes bring heroes shows them in its select, and a tap on one shows its explain, which closes.
	[Fact]
	public void AGateSelectsFirstPassHeroShowsItsExplain()
	{
		const string Select = "GameLevelsSelect(Clone)/GameLevelsSelect_Window/GameLevelsSelectItem(Clone)/";
		string output = Play.Run(Hero + "click Game/H/Game_menu_h_GameLevels\nclick GameLevels(Clone)/GameLevelsItem(Clone)/GameLevels_TitleBg\n" +
			"click " + Select + "GameLevelsSelect_Head\nscreen\nclick GatherHero_HeroExplain(Clone)/Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Select + "GameLevelsSelect_Name: Lu Bu", screens[1]);
		Assert.Contains("GatherHero_HeroExplain(Clone)/Name: Zhao Yun", screens[1]);
		Assert.Contains("GatherHero_HeroExplain(Clone)/Info/null: A spearman who rode alone through an army.", screens[1]);
		Assert.DoesNotContain("GatherHero_HeroExplain", screens[2]);
		Assert.Contains(Select + "GameLevelsSelect_Name: Zhao Yun", screens[2]);
	}

	/// <summary>
	/// Builds the data the story manager reads: a one-story array and a gatherHero mark of type 3.
	/// The condition decides whether the story starts.
	/// </summary>
	static object Legend(int condition)
	{
		// The empty pointId and nextId leave the story with no point or follow-up.
		object story = haxe.Json.parse("[{\"id\":\"story:x\",\"condition\":" + condition + ",\"conditionParams\":\"herosample:5\",\"pointId\":\"\",\"nextId\":\"\"}]");
		object mark = haxe.Json.parse("{\"Mark\":\"gatherHero\",\"Type\":3}");
		return new DynamicObject(new Array<int>(new int[]{811699763, 1171064394}), new Array<object>(new object[]{story, mark}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
	}

	// A hero's legend whose story has no start plays its fight at once (a map-fight chain's fight of type 2); one with
	// a story to start with plays the story instead.
	[Fact]
	public void ALegendFightsAtOnceUnlessItsStoryStartsIt()
	{
		// Both managers share a root that records what is sent and what is shown.
		HxMessageManagerTests.Root root = new HxMessageManagerTests.Root();
		HxMessageManager.instance().root = root;
		HxMessageManager.instance().init();
		HxStoryManager.instance().root = root;
		// Clears any point left by another test, so the legend alone decides.
		HxStoryManager.instance().setPoint(null);
		HxStoryManager.instance().DataReady(Legend(3));
		// A story that starts sends nothing to the server and shows the dialogue.
		Assert.Empty(root.sent);
		Assert.Equal("SenceDialogue", Runtime.getField(root.shown[0], "EventNode", 434762524, true));
		HxStoryManager.instance().DataReady(Legend(0));
		// With condition 0 the fight is asked for at once, with the story's hero sample.
		Assert.Contains("\"Code\":\"13_2\",\"ServerData\":{\"sampleId\":\"herosample:5\"}", root.sent[0]);
		Assert.Equal(2, HxStoryManager.fightType);
	}
}

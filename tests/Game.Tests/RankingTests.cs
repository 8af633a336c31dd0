using Xunit;

// The ranking, the TianMing, the loyalty and the zodiac windows (issue 16), through the Player against the server stand-in.
public class RankingTests
{
	const string Hero = "type Login/sign_in_box1 hero\ntype Login/sign_in_box2 hero123\nclick Login/login_sign_btn\n";
	const string Rank = "Ranking(Clone)/";
	const string Row = Rank + "List/Ranking_message";

	// The level list ranks the roles and the guilds' members; the guild tab lists the guilds under their masters; a
	// name searched shows its row of the list shown, a name not in it the notice; close closes the window.
	[Fact]
	public void TheListsRankThePlayersAndASearchFindsANameOrSaysItIsNotThere()
	{
		string output = Play.Run(Hero + "click Game/V/Game_menu_v_Ranking\nscreen\nclick " + Rank + "Thegang\nscreen\nclick " + Rank + "Pk\n" +
			"type " + Rank + "Ranking_search_name Lotus\nclick " + Rank + "Search\nscreen\ntype " + Rank + "Ranking_search_name Nobody\nclick " + Rank + "Search\nscreen\n" +
			"click " + Rank + "Close\nscreen\n");
		string[] screens = output.Split("> screen");
		Assert.Contains(Row + "0/Ranking_message_txt_2: Wolf King", screens[1]);
		Assert.Contains(Row + "0/Ranking_message_txt_4: Iron Wolves", screens[1]);
		Assert.Contains(Row + "4/Ranking_message_txt_1: 5", screens[1]);
		Assert.Contains(Row + "4/Ranking_message_txt_2: Hero", screens[1]);
		Assert.Contains(Row + "1/Ranking_message_txt_4: Jade Lotus", screens[2]);
		Assert.Contains(Row + "2/Ranking_message_txt_2: \n", screens[2]);
		Assert.Contains(Row + "0/Ranking_message_txt_1: 2", screens[3]);
		Assert.Contains(Row + "0/Ranking_message_txt_5: 260", screens[3]);
		Assert.Contains(Row + "1/Ranking_message_txt_2: \n", screens[3]);
		Assert.Contains("GUI/Tip: The player does not exist.", screens[4]);
		Assert.Contains(Row + "0/Ranking_message_txt_2: Lotus", screens[4]);
		Assert.DoesNotContain(Rank, screens[5]);
	}
}

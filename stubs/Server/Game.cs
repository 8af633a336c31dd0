// Stand-in for the game's PHP server: the requests of the game itself (the Haxe side's message codes).
public static partial class GameServer
{
	static void RegisterGame()
	{
	}
}

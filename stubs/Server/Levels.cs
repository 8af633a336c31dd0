// Stand-in for the game's PHP server: the stages (tollgates) of the world map. Each stage of the state's "stages"
// lists its points. Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	// The stage a point stands on.
	static string StageOf(string point) => Cfg("stages").First(s => ((JsonArray)s.Value["points"]).Any(p => Str(p) == point)).Key;
}

using System;

// The build numbers of the game's scenes and the scene the game is in.
[Serializable]
public class Game_Scence_Info
{
	public const int LoadingScenceNum = 0;
	public const int ServerSelectScenceNum = 1;
	public const int CreateRoleScenceNum = 2;
	public const int GameMainScenceNum = 3;
	public const int RechageScenceNum = 4;
	[NonSerialized]
	public static int now_scence = LoadingScenceNum;

	public static int GameNowScence
	{
		get { return now_scence; }
	}

	public static bool is_in_main_scence()
	{
		return now_scence == GameMainScenceNum;
	}
}

/*
 * Maps the server's difficulty names to level numbers and chat colours. Both lookups compare the
 * names exactly and fall back to easy: "HARD" gives 3 and yellow, "NORMAL" gives 2 and blue, and
 * "hard", null or any other name gives 1 and green.
 */
using System;
using haxe.lang;

public class HxTollgateType : global::haxe.lang.HxObject
{
	public static int LEVEL_EASY = 1;
	public static int LEVEL_NORMAL = 2;
	public static int LEVEL_HARD = 3;
	/// <summary>
	/// These are the names the server's messages use, and HxTollgateReward sends them in its reward
	/// request.
	/// </summary>
	public static string SERVER_PHASE_EASY = "EASY";
	public static string SERVER_PHASE_NORMAL = "NORMAL";
	public static string SERVER_PHASE_HARD = "HARD";
	public HxTollgateType()
	{
		global::HxTollgateType.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTollgateType __temp_me)
	{
	}
	public static int getLevelByServer(string diff)
	{
		if (diff == global::HxTollgateType.SERVER_PHASE_HARD) return global::HxTollgateType.LEVEL_HARD;
		if (diff == global::HxTollgateType.SERVER_PHASE_NORMAL) return global::HxTollgateType.LEVEL_NORMAL;
		return global::HxTollgateType.LEVEL_EASY;
	}
	public static string getColorByDiff(string diff)
	{
		if (diff == global::HxTollgateType.SERVER_PHASE_HARD) return global::HxChat.YELLOW;
		if (diff == global::HxTollgateType.SERVER_PHASE_NORMAL) return global::HxChat.BLUE;
		return global::HxChat.GREEN;
	}
}

/*
 * Named codes for guide steps: 100 to 102 for parameter kinds, 1 to 14 for player actions, and
 * three string parameters: next, back and close.
 */
using System;
using haxe.lang;

public class HxGuideCondition : global::haxe.lang.HxObject
{
	public static int PARAMS_CUSTOM = 100;
	public static int PARAMS_OPEN_PANEL = 101;
	public static int PARAMS_CLOSE_PANEL = 102;
	public static int ACT_ACCEPT_QUEST = 1;
	public static int ACT_CLICK_OPEN_MENU = 2;
	public static int ACT_CLICK_ATTACK_NODE = 3;
	public static int ACT_CLICK_GOODS = 4;
	public static int ACT_HERO_LINEUP = 5;
	public static int ACT_QUEST_TO_FINISH_STATUS = 6;
	public static int ACT_PANEL_BAG = 7;
	public static int ACT_PANEL_COMBINE = 8;
	public static int ACT_PANEL_FIRE = 9;
	public static int ACT_PANEL_LEGEND = 10;
	public static int ACT_PANEL_LINEUP_TOLLGATE = 11;
	public static int ACT_PANEL_WORLD_MAP = 12;
	public static int ACT_SHAO_DANG = 13;
	public static int ACT_TURN_GAIN_TATTOO = 14;
	public static string PARAMS_NEXT = "next";
	public static string PARAMS_BACK = "back";
	public static string PARAMS_CLOSE = "close";
}

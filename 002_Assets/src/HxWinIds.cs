/*
 * Holds numeric window ids as public static ints that the static constructor assigns. There are 78
 * fields, and together they use each value from 0 to 77 exactly once. Other code reads them as
 * plain numbers; HxWorldMap, for instance, passes WIN_GameLevels when it asks HxCreate to build a
 * window. Instances carry no state, and the constructors and creation helpers exist only so the
 * runtime can make the type.
 */
using System;
using haxe.lang;

public class HxWinIds : HxObject
{
	/// <summary>
	/// These fields are static but neither const nor readonly, so any code can reassign them. Their
	/// starting values come only from the static constructor, which C# runs before the class is
	/// first used.
	/// </summary>
	public static int WIN_START;
	/// <summary>
	/// WIN_START holds 0, the lowest value, and the other named windows run upward from 1.
	/// </summary>
	public static int WIN_MainScence;
	public static int WIN_PeopleProperty;
	public static int WIN_GatherHero;
	public static int WIN_BattleArray;
	public static int WIN_BlackShop;
	public static int WIN_FireFighting;
	public static int WIN_Bag;
	public static int WIN_Strengthen;
	public static int WIN_HangUp;
	public static int WIN_Sweep;
	public static int WIN_Tong;
	public static int WIN_Ranking;
	/// <summary>
	/// Numbers do not group related windows, so WIN_GatherHero is 3 while this one is 13.
	/// </summary>
	public static int WIN_GatherHeroBattleArray;
	public static int WIN_Tattoo;
	public static int WIN_TattooPack;
	public static int WIN_Battle_Prepare;
	public static int WIN_ServicePacks;
	public static int WIN_WarCamp;
	public static int WIN_Market;
	public static int WIN_SelectWarCamp;
	public static int WIN_GameLevels;
	public static int WIN_Daily;
	public static int WIN_MoneyTree;
	public static int WIN_GameLevelsReward;
	public static int WIN_Mail;
	public static int WIN_MailGet;
	public static int WIN_MailWrite;
	public static int WIN_Answer;
	public static int WIN_Activity;
	public static int WIN_Vip;
	public static int WIN_ViewEquip;
	public static int WIN_GemPanel;
	public static int WIN_BossFight;
	public static int WIN_Zodia;
	public static int WIN_SenceDialogue;
	public static int WIN_Setting;
	public static int WIN_GatherBuyHero;
	public static int WIN_Grip;
	public static int WIN_Putdown;
	public static int WIN_Grouppurchase;
	public static int WIN_SignActivity;
	public static int WIN_GameMenu;
	public static int WIN_GameNewMenu;
	public static int WIN_OnLinePackage;
	public static int WIN_RechargePackage;
	public static int WIN_ChatPage;
	public static int WIN_Recharge;
	public static int WIN_Tong_Invite;
	public static int WIN_Bag_Reel;
	public static int WIN_GemSuccinct;
	public static int WIN_TattooShop;
	public static int WIN_LimitActivity;
	public static int WIN_DiscountStores;
	public static int WIN_TattooActivate;
	public static int WIN_Soul;
	public static int WIN_Sobriquet;
	public static int WIN_Maze;
	public static int WIN_StrengthenHero;
	public static int WIN_Tianming;
	public static int WIN_DanSoul;
	public static int WIN_Loyalty;
	public static int WIN_EscortCar;
	public static int WIN_Friend;
	public static int WIN_TurnTable;
	public static int WIN_BecomeStrong;
	public static int WIN_PointGift;
	public static int WIN_CrossWar;
	public static int WIN_EscortCarEnd;
	public static int WIN_Artifact;
	public static int WIN_PointHero;
	public static int WIN_NewSystem;
	public static int WIN_ActivityCenter;
	public static int WIN_Ghostlands;
	public static int WIN_TreasureBowl;
	public static int WIN_ArtOfWar;
	public static int WIN_Pray;
	public static int WIN_DiamondsTable;
	/// <summary>
	/// Values follow declaration order from 0, with one swap noted below. A new window needs a
	/// number not already used, such as 78, or two names would share an id.
	/// </summary>
	static HxWinIds()
	{
		global::HxWinIds.WIN_START = 0;
		global::HxWinIds.WIN_MainScence = 1;
		global::HxWinIds.WIN_PeopleProperty = 2;
		global::HxWinIds.WIN_GatherHero = 3;
		global::HxWinIds.WIN_BattleArray = 4;
		global::HxWinIds.WIN_BlackShop = 5;
		global::HxWinIds.WIN_FireFighting = 6;
		global::HxWinIds.WIN_Bag = 7;
		global::HxWinIds.WIN_Strengthen = 8;
		global::HxWinIds.WIN_HangUp = 9;
		global::HxWinIds.WIN_Sweep = 10;
		global::HxWinIds.WIN_Tong = 11;
		global::HxWinIds.WIN_Ranking = 12;
		global::HxWinIds.WIN_GatherHeroBattleArray = 13;
		global::HxWinIds.WIN_Tattoo = 14;
		global::HxWinIds.WIN_TattooPack = 15;
		global::HxWinIds.WIN_Battle_Prepare = 16;
		global::HxWinIds.WIN_ServicePacks = 17;
		global::HxWinIds.WIN_WarCamp = 18;
		global::HxWinIds.WIN_Market = 19;
		global::HxWinIds.WIN_SelectWarCamp = 20;
		global::HxWinIds.WIN_GameLevels = 21;
		global::HxWinIds.WIN_Daily = 22;
		global::HxWinIds.WIN_MoneyTree = 23;
		global::HxWinIds.WIN_GameLevelsReward = 24;
		global::HxWinIds.WIN_Mail = 25;
		global::HxWinIds.WIN_MailGet = 26;
		global::HxWinIds.WIN_MailWrite = 27;
		global::HxWinIds.WIN_Answer = 28;
		global::HxWinIds.WIN_Activity = 29;
		global::HxWinIds.WIN_Vip = 30;
		// WIN_ViewEquip is 31.
		global::HxWinIds.WIN_ViewEquip = 31;
		global::HxWinIds.WIN_GemPanel = 32;
		global::HxWinIds.WIN_BossFight = 33;
		global::HxWinIds.WIN_Zodia = 34;
		global::HxWinIds.WIN_SenceDialogue = 35;
		global::HxWinIds.WIN_Setting = 36;
		global::HxWinIds.WIN_GatherBuyHero = 37;
		global::HxWinIds.WIN_Grip = 38;
		global::HxWinIds.WIN_Putdown = 39;
		global::HxWinIds.WIN_Grouppurchase = 40;
		global::HxWinIds.WIN_SignActivity = 41;
		global::HxWinIds.WIN_GameMenu = 42;
		global::HxWinIds.WIN_GameNewMenu = 43;
		global::HxWinIds.WIN_OnLinePackage = 44;
		global::HxWinIds.WIN_RechargePackage = 45;
		global::HxWinIds.WIN_ChatPage = 46;
		global::HxWinIds.WIN_Recharge = 47;
		global::HxWinIds.WIN_Tong_Invite = 48;
		global::HxWinIds.WIN_Bag_Reel = 49;
		global::HxWinIds.WIN_GemSuccinct = 50;
		global::HxWinIds.WIN_TattooShop = 51;
		global::HxWinIds.WIN_LimitActivity = 52;
		global::HxWinIds.WIN_DiscountStores = 53;
		global::HxWinIds.WIN_TattooActivate = 54;
		global::HxWinIds.WIN_Soul = 55;
		global::HxWinIds.WIN_Sobriquet = 56;
		global::HxWinIds.WIN_Maze = 57;
		// WIN_StrengthenHero gets 59 and WIN_Tianming gets 58, so these two numbers do not follow
		// the declaration order. Code must use the names, not a field's position.
		global::HxWinIds.WIN_StrengthenHero = 59;
		global::HxWinIds.WIN_Tianming = 58;
		// From here the numbers continue from 60 to 77 with no gaps.
		global::HxWinIds.WIN_DanSoul = 60;
		global::HxWinIds.WIN_Loyalty = 61;
		global::HxWinIds.WIN_EscortCar = 62;
		global::HxWinIds.WIN_Friend = 63;
		global::HxWinIds.WIN_TurnTable = 64;
		global::HxWinIds.WIN_BecomeStrong = 65;
		global::HxWinIds.WIN_PointGift = 66;
		global::HxWinIds.WIN_CrossWar = 67;
		global::HxWinIds.WIN_EscortCarEnd = 68;
		global::HxWinIds.WIN_Artifact = 69;
		global::HxWinIds.WIN_PointHero = 70;
		global::HxWinIds.WIN_NewSystem = 71;
		global::HxWinIds.WIN_ActivityCenter = 72;
		global::HxWinIds.WIN_Ghostlands = 73;
		global::HxWinIds.WIN_TreasureBowl = 74;
		global::HxWinIds.WIN_ArtOfWar = 75;
		global::HxWinIds.WIN_Pray = 76;
		global::HxWinIds.WIN_DiamondsTable = 77;
	}
	/// <summary>
	/// __hx_ctor has no body, so a new instance needs no setup.
	/// </summary>
	public HxWinIds()
	{
		global::HxWinIds.__hx_ctor(this);
	}
	/// <summary>
	/// Used by __hx_createEmpty to build an instance without running __hx_ctor.
	/// </summary>
	public HxWinIds(global::haxe.lang.EmptyObject empty)
	{
	}
	public static void __hx_ctor(global::HxWinIds __temp_me329)
	{
	}
	public static new object __hx_createEmpty()
	{
		return new global::HxWinIds(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	/// <summary>
	/// The argument array is ignored.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxWinIds();
	}
	
}

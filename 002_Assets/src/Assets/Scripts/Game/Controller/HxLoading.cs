/*
 * Tracks which features need the common loading screen. Each feature owns one key: Register adds
 * its key once and shows the screen, and Release removes it and hides the screen only once no key
 * is left. The battle loading screen is shown and hidden directly, with no counting. Every change
 * goes out through Out as a State and Screen pair to the Loding_Send node.
 */
using System;
using haxe.lang;

public class HxLoading : global::haxe.lang.HxObject
{
	/// <summary>
	/// Gives the sixteen keys the values 0 to 15 and starts with no key held.
	/// </summary>
	static HxLoading()
	{
		global::HxLoading.Common = 0;
		global::HxLoading.ArtOfWar = 1;
		global::HxLoading.Bag = 2;
		global::HxLoading.Boss = 3;
		global::HxLoading.FinishTask = 4;
		global::HxLoading.Firefighting = 5;
		global::HxLoading.Gang = 6;
		global::HxLoading.GatherCharter = 7;
		global::HxLoading.LineUp = 8;
		global::HxLoading.OnlineGift = 9;
		global::HxLoading.Ranking = 10;
		global::HxLoading.Store = 11;
		global::HxLoading.Strengthen = 12;
		global::HxLoading.Sweep = 13;
		global::HxLoading.TattooGo = 14;
		global::HxLoading.WorldMap = 15;
		global::HxLoading.registered = new global::Array<int>(new int[]{});
	}
	public static int Common;
	public static int ArtOfWar;
	public static int Bag;
	public static int Boss;
	public static int FinishTask;
	public static int Firefighting;
	public static int Gang;
	public static int GatherCharter;
	public static int LineUp;
	public static int OnlineGift;
	public static int Ranking;
	public static int Store;
	public static int Strengthen;
	public static int Sweep;
	public static int TattooGo;
	public static int WorldMap;
	public static global::Array<int> registered;
	public static void Register(int key, global::haxe.lang.Null<bool> isScreen)
	{
		// A key that is already held is not added again, so two Registers with the same key need
		// only one Release, though Show is sent both times.
		if (global::HxLoading.registered.indexOf(key, default(global::haxe.lang.Null<int>)) == -1)
		{
			global::HxLoading.registered.push(key);
		}
		// When isScreen has no value, it counts as true.
		global::HxLoading.Out("HxLodingCommon", "Show", ( ! (isScreen.hasValue) ) || isScreen.@value);
	}
	public static void Release(int key, global::haxe.lang.Null<bool> isScreen)
	{
		// With Bag and Sweep held, Release(Sweep) leaves Bag and sends nothing, while a later
		// Release(Bag) empties the list and sends Hide. Releasing a key that is not held sends
		// Hide again if the list is already empty.
		global::HxLoading.registered.remove(key);
		if (global::HxLoading.registered.length == 0)
		{
			global::HxLoading.Out("HxLodingCommon", "Hide", false);
		}
	}
	public static void RegisterFight(object param)
	{
		// The battle screen has no count, so one ReleaseFight hides it however many shows came
		// before.
		global::HxLoading.Out("HxBattleLodingCommon", "Show", true);
	}
	public static void ReleaseFight(object param)
	{
		global::HxLoading.Out("HxBattleLodingCommon", "Hide", false);
	}
	public static void ReleaseFightN(global::Array param)
	{
		global::HxLoading.Out("HxBattleLodingCommon", "Hide", false);
	}
	public static void Out(string from, string state, bool screen)
	{
		object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(param, "State", 389604849, state);
		global::haxe.lang.Runtime.setField(param, "Screen", 2079436684, screen);
		global::haxe.root.HxMain.Out(global::HxMessageManager.instance().root, "Loding_Send", from, "Loading", param);
	}
}

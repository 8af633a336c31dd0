/*
 * One stage's gate: its config row (stage) and the role's progress on it, which analyze fills in
 * from the server's reply. Name, area, index, background, point ids and rewards are all read from
 * the stage row on each call, and points and rewards are parsed from JSON text. passStatus is the
 * difficulty the role may play next, worked out from how many points of each difficulty are
 * passed. awards lists the difficulties whose pass reward is still waiting, and
 * getPassRewardStatus turns it into 1/0 flags.
 */
using System;
using haxe.lang;

public class HxTollgate : global::haxe.lang.HxObject
{
	public string id;
	public object stage;
	public int passStatus;
	public object awards;
	public global::Array easyPointPass;
	public global::Array normalPointPass;
	public global::Array hardPointPass;
	public HxTollgate()
	{
		global::HxTollgate.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTollgate __temp_me)
	{
		// Until analyze runs, a gate reads as LEVEL_EASY with no passed points.
		__temp_me.passStatus = global::HxTollgateType.LEVEL_EASY;
		__temp_me.easyPointPass = new global::Array<object>(new object[]{});
		__temp_me.normalPointPass = new global::Array<object>(new object[]{});
		__temp_me.hardPointPass = new global::Array<object>(new object[]{});
	}
	public virtual string getName()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.stage, "name", 1224700491, true));
	}
	public virtual int getAreaId()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.stage, "areaId", 794331336, true));
	}
	public virtual int index()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.stage, "index", 1041537810, true));
	}
	public virtual object getTollgateBg()
	{
		// ScenceType is always 1; only the picture comes from the stage row.
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("ScencePicture"), global::haxe.lang.FieldLookup.hash("ScenceType")}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.stage, "bg", 21957, true), 1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	public virtual global::Array<object> getPointIds()
	{
		// The stage's points field is JSON text, parsed again on every call, so getPointCount
		// parses it too.
		return ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.stage, "points", 1999508003, true)))) ).cast<object>();
	}
	// The goods the pass of each difficulty gives: EASY, NORMAL, HARD.
	public virtual global::Array<object> getRewards()
	{
		return ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.stage, "rewards", 733865508, true)))) ).cast<object>();
	}
	public virtual int getPointCount()
	{
		return this.getPointIds().length;
	}
	public virtual int getPassStatus()
	{
		return this.passStatus;
	}
	// The pass reward of each difficulty: 1 while it waits in awards (the difficulties whose reward is not taken), else 0.
	public virtual object getPassRewardStatus()
	{
		// awards is set only by analyze, so analyze must run before this. The three hashed fields
		// take the flags for normal, easy and hard, in that order.
		global::Array<object> a = (global::Array<object>) this.awards;
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{812216871, 1124895746, 1158164203}), new global::Array<double>(new double[]{a.indexOf(global::HxTollgateType.SERVER_PHASE_NORMAL, default(global::haxe.lang.Null<int>)) >= 0 ? 1 : 0, a.indexOf(global::HxTollgateType.SERVER_PHASE_EASY, default(global::haxe.lang.Null<int>)) >= 0 ? 1 : 0, a.indexOf(global::HxTollgateType.SERVER_PHASE_HARD, default(global::haxe.lang.Null<int>)) >= 0 ? 1 : 0}));
	}
	/// <summary>
	/// Replaces all progress with the server's: each difficulty's array is reset to empty, then set
	/// from the matching entry. A difficulty missing from the reply stays empty. An unknown
	/// difficulty is ignored, and a repeated one keeps the last entry.
	/// </summary>
	public virtual void analyze(global::Array<object> awards, global::Array<object> difficulties)
	{
		this.awards = awards;
		this.easyPointPass = new global::Array<object>(new object[]{});
		this.normalPointPass = new global::Array<object>(new object[]{});
		this.hardPointPass = new global::Array<object>(new object[]{});
		for (int i = 0; i < difficulties.length; i++)
		{
			string diff = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(difficulties[i], "difficulty", 1200508475, true));
			global::Array points = ((global::Array) (global::haxe.lang.Runtime.getField(difficulties[i], "points", 1999508003, true)) );
			if (diff == global::HxTollgateType.SERVER_PHASE_EASY) this.easyPointPass = points;
			else if (diff == global::HxTollgateType.SERVER_PHASE_NORMAL) this.normalPointPass = points;
			else if (diff == global::HxTollgateType.SERVER_PHASE_HARD) this.hardPointPass = points;
		}
		// Each check overrides the one before it, so the highest fully passed difficulty wins.
		// With 5 points, easy 5 and normal 3, the status is LEVEL_NORMAL; with hard 5 as well it
		// is LEVEL_HARD + 1. A stage with no points stays LEVEL_EASY.
		int count = this.getPointCount();
		this.passStatus = global::HxTollgateType.LEVEL_EASY;
		if (count > 0 && this.easyPointPass.length >= count) this.passStatus = global::HxTollgateType.LEVEL_NORMAL;
		if (count > 0 && this.normalPointPass.length >= count) this.passStatus = global::HxTollgateType.LEVEL_HARD;
		if (count > 0 && this.hardPointPass.length >= count) this.passStatus = global::HxTollgateType.LEVEL_HARD + 1;
	}
}

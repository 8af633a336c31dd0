/*
 * Holds a hero's prototype row and its per-hero state, filled in through the setters. setProto
 * loads proto and derives isRoleUser from it. The skill and legend getters read fields of that
 * proto, so setProto must run first. getLineupPos looks for the owning hero's id in
 * HxLineupControl's lineup.
 */
using System;
using haxe.lang;

public class Hx_Hero_HeroModel : global::haxe.lang.HxObject
{
	/// <summary>
	/// A static flag shared by every model, written only through ResetStatus.
	/// </summary>
	public static bool needReset;
	public global::Hx_Hero_Hero hero;
	public string prototypeId;
	public object proto;
	public double userId;
	public int star;
	public double growth;
	public object soul;
	public bool isBuy;
	public bool isLegend;
	public bool isRoleUser;
	public bool isLock;
	public int strengthenPro;
	public object equips;
	public Hx_Hero_HeroModel()
	{
		global::Hx_Hero_HeroModel.__hx_ctor(this);
	}
	public static void __hx_ctor(global::Hx_Hero_HeroModel __temp_me)
	{
	}
	public static void ResetStatus(bool reset)
	{
		global::Hx_Hero_HeroModel.needReset = reset;
	}
	public virtual void setProto(string protoId)
	{
		// A null protoId keeps the previous prototypeId and reloads its row.
		if (protoId != null)
		{
			this.prototypeId = protoId;
		}
		this.proto = global::HxDataManager.instance().getHeroSO(this.prototypeId);
		// True only when the proto's isRole field equals 1.
		this.isRoleUser = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.proto, "isRole", 1763029120, true), 1);
	}
	public virtual void setStar(int star)
	{
		this.star = star;
	}
	public virtual void setGrowth(double growth)
	{
		this.growth = growth;
	}
	public virtual void setSoul(object soul)
	{
		this.soul = soul;
	}
	public virtual void SetLock(bool isLock)
	{
		this.isLock = isLock;
	}
	public virtual void SetEquipList(object equips)
	{
		this.equips = equips;
	}
	public virtual string getSkillId(global::haxe.lang.Null<bool> isLegend)
	{
		// A null or false argument reads skillId; only true reads legendSkillId.
		return global::haxe.lang.Runtime.toString(global::Reflect.field(this.proto, (isLegend.hasValue && isLegend.@value) ? "legendSkillId" : "skillId"));
	}
	public virtual int getLegendByKey(int key)
	{
		// Builds the field name from the key: key 2 reads "legend2".
		return global::haxe.lang.Runtime.toInt(global::Reflect.field(this.proto, "legend" + key));
	}
	public virtual int getLineupPos()
	{
		global::Array loc = ((global::Array) (global::haxe.lang.Runtime.getField(global::HxLineupControl.instance().lineup, "loc", 5395584, true)) );
		// A null loc gives -1; otherwise the result is the first slot whose value equals this
		// hero's id.
		for (int i = 0; loc != null && i < loc.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(loc[i], this.hero.id))
			{
				return i;
			}
		}
		return -1;
	}
}

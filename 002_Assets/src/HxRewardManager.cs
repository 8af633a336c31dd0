/*
 * Keeps reward tables and answers lookups on them. DataReady stores the rows and indexes each
 * row's charter by its areaId, and setGateReward stores a gate's rows. The getters filter those
 * rows and return empty arrays when their table has not been set.
 */
using System;
using haxe.lang;

public class HxRewardManager : global::haxe.lang.HxObject
{
	public static global::HxRewardManager m_instance;
	public global::Array rewards;
	public global::Array gateReward;
	public global::Array CharterRewardIds;
	public HxRewardManager()
	{
		global::HxRewardManager.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxRewardManager __temp_me)
	{
	}
	public static global::HxRewardManager instance()
	{
		if (global::HxRewardManager.m_instance == null)
		{
			global::HxRewardManager.m_instance = new global::HxRewardManager();
		}
		return global::HxRewardManager.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.rewards = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		// Indexed by areaId, so a later row with the same areaId overwrites the earlier one's
		// charter.
		this.CharterRewardIds = new global::Array<object>(new object[]{});
		for (int i = 0; i < this.rewards.length; i++)
		{
			this.CharterRewardIds[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards[i], "areaId", 794331336, true))] = global::haxe.lang.Runtime.getField(this.rewards[i], "charter", 1333487819, true);
		}
	}
	public virtual void setGateReward(global::Array rows)
	{
		this.gateReward = rows;
	}
	public virtual global::Array<object> getGateHeroReward()
	{
		global::Array<object> ids = new global::Array<object>(new object[]{});
		// The null check sits in the loop condition, so a missing table gives an empty list.
		for (int i = 0; this.gateReward != null && i < this.gateReward.length; i++)
		{
			// Rows of type "hero" give their code here, while getGateItemReward takes every other
			// type, so each row lands in exactly one of the two lists.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.gateReward[i], "type", 1292432058, true), "hero"))
			{
				ids.push(global::haxe.lang.Runtime.getField(this.gateReward[i], "code", 1103409453, true));
			}
		}
		return ids;
	}
	public virtual global::Array<object> getGateItemReward()
	{
		global::Array<object> ids = new global::Array<object>(new object[]{});
		for (int i = 0; this.gateReward != null && i < this.gateReward.length; i++)
		{
			if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.gateReward[i], "type", 1292432058, true), "hero"))
			{
				ids.push(global::haxe.lang.Runtime.getField(this.gateReward[i], "code", 1103409453, true));
			}
		}
		return ids;
	}
	public virtual global::Array getFixedByAreaId(int areaId)
	{
		global::Array<object> list = new global::Array<object>(new object[]{});
		for (int i = 0; this.rewards != null && i < this.rewards.length; i++)
		{
			if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards[i], "areaId", 794331336, true)) == areaId)
			{
				// Each matching row's fixed field is a JSON string parsed anew on every call, and
				// every matching row adds one entry.
				list.push(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.rewards[i], "fixed", 10615156, true))));
			}
		}
		return list;
	}
}

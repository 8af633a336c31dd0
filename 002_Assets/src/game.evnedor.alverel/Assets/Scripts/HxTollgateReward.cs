using System;
using haxe.lang;

public class HxTollgateReward : global::haxe.lang.HxObject
{
	public static global::HxTollgateReward m_instance;
	public object root;
	public object config;
	public object reward;
	public HxTollgateReward()
	{
		global::HxTollgateReward.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTollgateReward __temp_me)
	{
	}
	public static global::HxTollgateReward instance()
	{
		if (global::HxTollgateReward.m_instance == null)
		{
			global::HxTollgateReward.m_instance = new global::HxTollgateReward();
		}
		return global::HxTollgateReward.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		this.Out("GameLevels", "HxGameLevelsReward", "Init", this.config);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GameLevelsReward})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		this.Out("GameLevels", "HxGameLevelsReward", "Show", null);
		this.Out("GameLevels", "HxGameLevelsReward", "Init", this.config);
	}
	public virtual void DgetTollgateReward(object _v)
	{
		this.reward = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRewardsResult rewards = new global::HxRewardsResult();
		rewards.setRewards(global::haxe.lang.Runtime.getField(this.reward, "rewardsResult", 1984689697, true));
		rewards.Deal(default(global::haxe.lang.Null<int>));
		this.Out("GameLevels", "HxGameLevelsReward", "Init", this.reward);
	}
	public virtual void Out(string node, string from, string things, object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
}

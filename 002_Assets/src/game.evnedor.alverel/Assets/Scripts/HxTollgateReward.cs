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
		global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "Init", this.config);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GameLevelsReward})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "Init", this.config);
	}
	public virtual void DgetTollgateReward(object _v)
	{
		this.reward = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRewardsResult rewards = new global::HxRewardsResult();
		rewards.setRewards(global::haxe.lang.Runtime.getField(this.reward, "rewardsResult", 1984689697, true));
		rewards.Deal(default(global::haxe.lang.Null<int>));
		global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "Init", this.reward);
	}
}

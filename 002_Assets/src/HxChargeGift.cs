using System;
using haxe.lang;

public class HxChargeGift : global::haxe.lang.HxObject
{
	public static global::HxChargeGift m_instance;
	public object root;
	// The role's recharge package as the window shows it: Id, Type (0 first recharge, 1 gold, 2 golden lotus), State and Reward.
	public object gift;
	public HxChargeGift()
	{
		global::HxChargeGift.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxChargeGift __temp_me)
	{
	}
	public static global::HxChargeGift instance()
	{
		if (global::HxChargeGift.m_instance == null)
		{
			global::HxChargeGift.m_instance = new global::HxChargeGift();
		}
		return global::HxChargeGift.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_RechargePackage})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "RechargePackage", "HxRechargePackage", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "RechargePackage", "HxRechargePackage", "Init", this.gift);
	}
	// The activities' recharge package (chargeGift of 19_1: id, type, state and its rewards' sampleId, count and type):
	// the menu's package button shows its type, or goes when none is left.
	public virtual void setGift(object chargeGift)
	{
		this.gift = null;
		if (chargeGift == null)
		{
			global::HxMainMenu.instance().chargeButton(0, "Hide");
			return;
		}
		global::Array rewards = (global::Array)global::haxe.lang.Runtime.getField(chargeGift, "rewards", 733865508, true);
		// A native array: the window reads the rewards as one.
		object[] reward = new object[rewards.length];
		for (int i = 0; i < rewards.length; i++)
		{
			object point = ((global::Hx_Goods_Goods)global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(rewards[i], "sampleId", 1287814821, true))).getPoint();
			reward[i] = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89, 645151429, 937565914, 1363282674, 1569764527}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(point, "X", 88, true), global::haxe.lang.Runtime.getField(point, "Y", 89, true), global::haxe.lang.Runtime.getField(rewards[i], "sampleId", 1287814821, true), global::haxe.lang.Runtime.getField(rewards[i], "type", 1292432058, true), i, global::haxe.lang.Runtime.getField(rewards[i], "count", 1248019663, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
		int type = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(chargeGift, "type", 1292432058, true));
		this.gift = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 389604849, 937565914, 1068404623}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(chargeGift, "id", 23515, true), global::haxe.lang.Runtime.getField(chargeGift, "state", 67859985, true), type, reward}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		// Each entry into the main scene makes the button anew where there is none; one that stands takes the new picture.
		global::HxMainMenu.instance().chargeButton(type, "Init");
		global::HxMainMenu.instance().chargeButton(type, "Refresh");
	}
	// The package window: its button receives a completed package (Mark 1) and goes to recharge for one in progress;
	// a reward's picture shows its tip.
	public virtual void event_in(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "RechargePackage"))
		{
			return;
		}
		object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		if (global::haxe.lang.Runtime.eq(things, "ClickButton") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(param, "Mark", 858745901, true), 1))
		{
			global::haxe.root.HxMain.Out(this.root, "RechargePackage", "HxRechargePackage", "Hide", null);
			global::HxOpenActivityManager.instance().activityFinish(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "Id", 16379, true)));
		}
		else if (global::haxe.lang.Runtime.eq(things, "ClickButton"))
		{
			global::HxCharge.CallCharge();
		}
		else if (global::haxe.lang.Runtime.eq(things, "Explain"))
		{
			global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(param, "SampleId", 645151429, true)), default(global::haxe.lang.Null<int>), null);
		}
		else if (global::haxe.lang.Runtime.eq(things, "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "RechargePackage", "HxRechargePackage", "Hide", null);
		}
	}
}

using System;
using haxe.lang;

public class HxChargeGift : global::haxe.lang.HxObject
{
	public static global::HxChargeGift m_instance;
	public object root;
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
		global::haxe.root.HxMain.Out(this.root, "RechargePackage", "HxRechargePackage", "Init", null);
	}
}

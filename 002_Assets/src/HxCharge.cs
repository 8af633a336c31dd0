/*
 * Serves the recharge and VIP windows from one object. initVip asks the server for VIP data, and
 * DinitVip only keeps the answer in vip, while DRefreshVip replaces it and redraws the recharge
 * window. Both windows are created through HxCreate with this object, and UICreated tells them
 * apart by the WinId in its Mark, handing each the stored vip. CallCharge lets other classes open
 * the recharge window through the shared instance.
 */
using System;
using haxe.lang;

public class HxCharge : global::haxe.lang.HxObject
{
	public static global::HxCharge m_instance;
	public object root;
	/// <summary>
	/// Shown as it is by either window; null until a VIP answer has arrived.
	/// </summary>
	public object vip;
	public HxCharge()
	{
		global::HxCharge.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxCharge __temp_me)
	{
	}
	public static global::HxCharge instance()
	{
		if (global::HxCharge.m_instance == null)
		{
			global::HxCharge.m_instance = new global::HxCharge();
		}
		return global::HxCharge.m_instance;
	}
	public virtual void initVip()
	{
		global::HxMessage.send(global::HxMessageCode.U_INIT_VIP_CHARGE, null);
	}
	public virtual void DinitVip(object _v)
	{
		// Stored only; an open window is not redrawn.
		this.vip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
	}
	public virtual void DRefreshVip(object _v)
	{
		this.vip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Recharge", "HxRecharge", "Init", this.vip);
	}
	public static void CallCharge()
	{
		// Goes through instance(), so the shared object and its vip are used.
		global::HxCharge.instance().MenuOpen();
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Recharge})), default(global::haxe.lang.Null<bool>));
	}
	// The menu's recharge button (Menu/UIRecharge), VIP button (Vip/UIVip) and the recharge window's amounts and close
	// (Recharge/UIRecharge: the window makes the order itself).
	public virtual void event_in(object _v)
	{
		object node = global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true);
		object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		if (global::haxe.lang.Runtime.eq(node, "Menu") && global::haxe.lang.Runtime.eq(from, "UIRecharge"))
		{
			this.MenuOpen();
		}
		else if (global::haxe.lang.Runtime.eq(node, "Recharge") && global::haxe.lang.Runtime.eq(from, "UIRecharge"))
		{
			object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			// EventParam is wrapped in a single field for the window.
			object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// The event name goes back to the window as its command; only a Recharge event carries
			// the wrapped parameter, and every other event gets null.
			global::haxe.root.HxMain.Out(this.root, "Recharge", "HxRecharge", global::haxe.lang.Runtime.toString(things), global::haxe.lang.Runtime.eq(things, "Recharge") ? param : null);
		}
		else if (global::haxe.lang.Runtime.eq(node, "Vip") && global::haxe.lang.Runtime.eq(from, "UIVip"))
		{
			// Made with the same object, so UICreated finds WIN_Vip in the Mark.
			global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Vip})), default(global::haxe.lang.Null<bool>));
		}
	}
	public virtual void UICreated(object Mark)
	{
		// Any window other than WIN_Vip is shown as the recharge window.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_Vip))
		{
			global::haxe.root.HxMain.Out(this.root, "Vip", "HxVip", "Show", this.vip);
			return;
		}
		global::haxe.root.HxMain.Out(this.root, "Recharge", "HxRecharge", "Show", this.vip);
	}
}

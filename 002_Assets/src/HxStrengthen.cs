/*
 * Runs the strengthen window and its cooldown. MenuOpen asks HxCreate for the window, and
 * UICreated shows the frame, then requests the cool time. The D_ handlers take server replies. A
 * cool-time reply sets coolTime and the static isCountdown, and a clear-time reply refreshes the
 * purse and zeroes both. Refine and deify replies store their content as equip, refresh the purse
 * and forward it. Every change to coolTime is sent to the frame as CoolTime.
 */
using System;
using haxe.lang;

public class HxStrengthen : global::haxe.lang.HxObject
{
	public static global::HxStrengthen m_instance;
	/// <summary>
	/// Kept equal to coolTime &gt; 0 by every method here that writes coolTime.
	/// </summary>
	public static bool isCountdown;
	public object root;
	public int coolTime;
	public object equip;
	public HxStrengthen()
	{
		global::HxStrengthen.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxStrengthen __temp_me)
	{
	}
	public static global::HxStrengthen instance()
	{
		if (global::HxStrengthen.m_instance == null)
		{
			global::HxStrengthen.m_instance = new global::HxStrengthen();
		}
		return global::HxStrengthen.m_instance;
	}
	public virtual void MenuOpen()
	{
		// Hands HxCreate a dynamic object that holds this instance and the WIN_Strengthen window
		// id.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Strengthen})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Strengthen", "HxStrengthenFrame", "Show", null);
		// The request goes out only after the frame has been told to show.
		this.sendCodeAskCoolTime();
	}
	public virtual void sendCodeAskCoolTime()
	{
		global::HxMessage.send(global::HxMessageCode.U_GET_STRENG_TIME, null);
	}
	public virtual void D_CoolTime(object _v)
	{
		// Reads content.time from the reply; 0 or less leaves isCountdown false.
		this.coolTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "time", 1291635725, true));
		global::HxStrengthen.isCountdown = this.coolTime > 0;
		global::haxe.root.HxMain.Out(this.root, "Strengthen", "HxStrengthenAccept", "CoolTime", this.coolTime);
	}
	public virtual void D_ClearTime(object _v)
	{
		// The purse comes from the reply's content before the timer is cleared.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.coolTime = 0;
		global::HxStrengthen.isCountdown = false;
		global::haxe.root.HxMain.Out(this.root, "Strengthen", "HxStrengthenAccept", "CoolTime", this.coolTime);
	}
	public virtual void strengthenCountdown()
	{
		// Clamped at zero: 1 becomes 0 and turns isCountdown off, and 0 stays 0.
		this.coolTime = global::System.Math.Max(0, this.coolTime - 1);
		global::HxStrengthen.isCountdown = this.coolTime > 0;
		global::haxe.root.HxMain.Out(this.root, "Strengthen", "HxStrengthenAccept", "CoolTime", this.coolTime);
	}
	public virtual void D_Refine(object _v)
	{
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The purse is refreshed before the frame hears of the refine result.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.equip, "purse", 1250808991, true));
		global::haxe.root.HxMain.Out(this.root, "Strengthen", "HxStrengthenAccept", "Refine", this.equip);
	}
	public virtual void D_Deify(object _v)
	{
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.equip, "purse", 1250808991, true));
		global::haxe.root.HxMain.Out(this.root, "Strengthen", "HxDeify", "Init", this.equip);
	}
}

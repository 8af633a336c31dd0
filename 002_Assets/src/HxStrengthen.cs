using System;
using haxe.lang;

public class HxStrengthen : global::haxe.lang.HxObject
{
	public static global::HxStrengthen m_instance;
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
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Strengthen})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		this.Out("Strengthen", "HxStrengthenFrame", "Show", null);
		this.sendCodeAskCoolTime();
	}
	public virtual void sendCodeAskCoolTime()
	{
		this.Send(global::HxMessageCode.U_GET_STRENG_TIME, null);
	}
	public virtual void D_CoolTime(object _v)
	{
		this.coolTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "time", 1291635725, true));
		global::HxStrengthen.isCountdown = this.coolTime > 0;
		this.Out("Strengthen", "HxStrengthenAccept", "CoolTime", this.coolTime);
	}
	public virtual void D_ClearTime(object _v)
	{
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.coolTime = 0;
		global::HxStrengthen.isCountdown = false;
		this.Out("Strengthen", "HxStrengthenAccept", "CoolTime", this.coolTime);
	}
	public virtual void strengthenCountdown()
	{
		this.coolTime = global::System.Math.Max(0, this.coolTime - 1);
		global::HxStrengthen.isCountdown = this.coolTime > 0;
		this.Out("Strengthen", "HxStrengthenAccept", "CoolTime", this.coolTime);
	}
	public virtual void D_Refine(object _v)
	{
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.equip, "purse", 1250808991, true));
		this.Out("Strengthen", "HxStrengthenAccept", "Refine", this.equip);
	}
	public virtual void D_Deify(object _v)
	{
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.equip, "purse", 1250808991, true));
		this.Out("Strengthen", "HxDeify", "Init", this.equip);
	}
	public virtual void Out(string node, string from, string things, object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	public virtual void Send(string code, string serverData)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = code;
		message.serverData = serverData;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
}

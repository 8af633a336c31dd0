using System;
using haxe.lang;

public class HxLimitActivity : global::haxe.lang.HxObject
{
	public static global::HxLimitActivity m_instance;
	public object root;
	public object limit;
	public bool login;
	public HxLimitActivity()
	{
		global::HxLimitActivity.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxLimitActivity __temp_me)
	{
	}
	public static global::HxLimitActivity instance()
	{
		if (global::HxLimitActivity.m_instance == null)
		{
			global::HxLimitActivity.m_instance = new global::HxLimitActivity();
		}
		return global::HxLimitActivity.m_instance;
	}
	public virtual void getLimitAct(global::haxe.lang.Null<bool> login)
	{
		this.login = login.hasValue && login.@value;
		this.Send(global::HxMessageCode.U_GET_LIMITACTIVITY, null);
	}
	public virtual void DgetLimitActivity(object _v)
	{
		this.limit = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if (this.login)
		{
			this.login = false;
			global::HxMainMenu.instance().pushMenu(1, global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0) ? "LimitActivity,52" : "");
		}
	}
	public virtual void DreceiveLimitActivity(object _v)
	{
		this.limit = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("LimitActivity", "HxLimitActivity", "refresh", this.limit);
	}
	public virtual void DrefreshLimit(object _v)
	{
		this.limit = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("LimitActivity", "HxLimitActivity", "refresh", this.limit);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_LimitActivity})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		this.Out("LimitActivity", "HxLimitActivity", "Show", null);
		this.Out("LimitActivity", "HxLimitActivity", "init", this.limit);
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

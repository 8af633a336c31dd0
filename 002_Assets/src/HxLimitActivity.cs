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
		global::HxMessage.send(global::HxMessageCode.U_GET_LIMITACTIVITY, null);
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
		global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "refresh", this.limit);
	}
	public virtual void DrefreshLimit(object _v)
	{
		this.limit = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "refresh", this.limit);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_LimitActivity})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "init", this.limit);
	}
}

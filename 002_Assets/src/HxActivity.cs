using System;
using haxe.lang;

public class HxActivity : global::haxe.lang.HxObject
{
	public static global::HxActivity m_instance;
	public object root;
	public static string GANG_ESCORT = "GangEscort";
	public static int STATUS_OPEN = 1;
	public static int STATUS_END = 0;
	public object activity;
	public object pvptoken;
	public object statuses = new global::haxe.lang.DynamicObject();
	public bool autoJoin;
	public HxActivity()
	{
		global::HxActivity.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxActivity __temp_me)
	{
	}
	public static global::HxActivity instance()
	{
		if (global::HxActivity.m_instance == null)
		{
			global::HxActivity.m_instance = new global::HxActivity();
		}
		return global::HxActivity.m_instance;
	}
	public virtual void initPvptoken()
	{
		global::HxMessage.send(global::HxMessageCode.U_ACTIVITY_INIT, null);
	}
	public virtual void DinitPvptoken(object _v)
	{
		this.activity = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Init", this.activity);
	}
	public virtual void DrefreshActivity(object _v)
	{
		this.activity = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Init", this.activity);
	}
	public virtual void DgetNewActivity(object _v)
	{
		this.activity = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Init", this.activity);
	}
	public virtual void DgetPvptoken(object _v)
	{
		this.pvptoken = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Token", this.pvptoken);
	}
	public virtual void setActivityStatus(string type, int status)
	{
		global::haxe.lang.Runtime.setField(this.statuses, type, global::haxe.lang.FieldLookup.hash(type), status);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Status", this.statuses);
	}
	public virtual void setAutoJoin(bool isAuto)
	{
		this.autoJoin = isAuto;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Activity})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Init", this.activity);
	}
}

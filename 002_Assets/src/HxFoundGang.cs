using System;
using haxe.lang;

public class HxFoundGang : global::haxe.lang.HxObject
{
	public static global::HxFoundGang m_instance;
	public object root;
	public object gang;
	public object gangList;
	public object invite;
	public HxFoundGang()
	{
		global::HxFoundGang.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxFoundGang __temp_me)
	{
	}
	public static global::HxFoundGang instance()
	{
		if (global::HxFoundGang.m_instance == null)
		{
			global::HxFoundGang.m_instance = new global::HxFoundGang();
		}
		return global::HxFoundGang.m_instance;
	}
	public virtual void ClickGang()
	{
		global::HxMessage.send(global::HxMessageCode.U_CLICK_GANG, null);
	}
	public virtual void DClickGangBtnRst(object _v)
	{
		this.gang = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.gang, "gangId", 1369722766, true)) > 0)
		{
			global::HxGangPanel.instance().initGangBaseInfo();
		}
		else
		{
			global::HxMessage.send(global::HxMessageCode.U_NO_GANG_LIST, null);
		}
	}
	public virtual void D_NakeOpenWindow(object _v)
	{
		this.gangList = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Tong})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxFoundGang", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxFoundGang", "Init", this.gangList);
	}
	public virtual void ClosePanel()
	{
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxFoundGang", "Hide", null);
	}
	public virtual void D_CreateGang(object _v)
	{
		this.gang = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxFoundGang", "CreateGang", this.gang);
	}
	public virtual void D_ApplyGang(object _v)
	{
		this.gang = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxFoundGang", "ApplyGang", this.gang);
	}
	public virtual void D_AnswerApplyGang(object _v)
	{
		this.invite = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongInvite", "HxFoundGang", "Answer", this.invite);
	}
	public virtual void D_RECIVE_INVITE_INFO(object _v)
	{
		this.invite = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongInvite", "HxFoundGang", "Show", this.invite);
	}
	public virtual void D_ENTER_GANG(object _v)
	{
		this.gang = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.ClosePanel();
		global::HxGangPanel.instance().initGangBaseInfo();
	}
}

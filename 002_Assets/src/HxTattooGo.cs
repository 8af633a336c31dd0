/*
 * Drives the tattoo turntable window. DataReady keeps EventParam as config, MenuOpen creates the
 * WIN_Tattoo window, and UICreated requests the turntable setup from the server and shows
 * HxTattooTurn. The init reply stores the content as table and forwards it as Init. The turn reply
 * stores it, refreshes the purse from its purse field, then forwards it as Turn.
 */
using System;
using haxe.lang;

public class HxTattooGo : global::haxe.lang.HxObject
{
	public static global::HxTattooGo m_instance;
	public object root;
	public object config;
	public object table;
	public HxTattooGo()
	{
		global::HxTattooGo.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTattooGo __temp_me)
	{
	}
	public static global::HxTattooGo instance()
	{
		if (global::HxTattooGo.m_instance == null)
		{
			global::HxTattooGo.m_instance = new global::HxTattooGo();
		}
		return global::HxTattooGo.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Tattoo})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::HxMessage.send(global::HxMessageCode.U_INIT_TATOO_TURNTABLE, null);
		global::haxe.root.HxMain.Out(this.root, "Tattoo", "HxTattooTurn", "Show", null);
	}
	public virtual void D_InitTattooTable(object _v)
	{
		this.table = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Tattoo", "HxTattooTurnAccept", "Init", this.table);
	}
	public virtual void D_TurnTattoo(object _v)
	{
		this.table = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The purse is updated before the frame plays the turn, so the frame sees the new balance.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.table, "purse", 1250808991, true));
		global::haxe.root.HxMain.Out(this.root, "Tattoo", "HxTattooTurnAccept", "Turn", this.table);
	}
}

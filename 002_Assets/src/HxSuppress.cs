/*
 * Backs the suppress window. DataReady keeps the event's EventParam as config, and MenuOpen
 * creates the WIN_Putdown window. UICreated sends the suppress request to the server before
 * showing the frame. The get, fight and refresh replies each replace suppress with the reply's
 * content and send it to the frame as Init, so the frame always redraws from whichever reply came
 * last.
 */
using System;
using haxe.lang;

public class HxSuppress : global::haxe.lang.HxObject
{
	public static global::HxSuppress m_instance;
	public object root;
	public object config;
	public object suppress;
	public HxSuppress()
	{
		global::HxSuppress.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxSuppress __temp_me)
	{
	}
	public static global::HxSuppress instance()
	{
		if (global::HxSuppress.m_instance == null)
		{
			global::HxSuppress.m_instance = new global::HxSuppress();
		}
		return global::HxSuppress.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Putdown})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		// The request is sent before Show, and the frame is filled later by one of the D handlers.
		global::HxMessage.send(global::HxMessageCode.U_SUPPRESS_COMMAND_GET, null);
		global::haxe.root.HxMain.Out(this.root, "Suppress", "HxSuppress", "Show", null);
	}
	public virtual void DSuppressGet(object _v)
	{
		// The three handlers are identical: each overwrites suppress, so earlier state is not
		// kept.
		this.suppress = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Suppress", "HxSuppress", "Init", this.suppress);
	}
	public virtual void DSuppressFight(object _v)
	{
		this.suppress = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Suppress", "HxSuppress", "Init", this.suppress);
	}
	public virtual void DSuppressRefresh(object _v)
	{
		this.suppress = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Suppress", "HxSuppress", "Init", this.suppress);
	}
}

/*
 * Runs the soul change window from one shared, lazily made instance: OpenPanel asks HxCreate for
 * the window, UICreated sends the soul request and shows it, and both DSoul and DSoulChange keep
 * the reply's content in soul and init the window with it.
 */
using System;
using haxe.lang;

public class HxSoul : global::haxe.lang.HxObject
{
	public static global::HxSoul m_instance;
	public object root;
	public object config;
	public object soul;
	public HxSoul()
	{
		global::HxSoul.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxSoul __temp_me)
	{
	}
	public static global::HxSoul instance()
	{
		if (global::HxSoul.m_instance == null)
		{
			global::HxSoul.m_instance = new global::HxSoul();
		}
		return global::HxSoul.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void OpenPanel()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Soul})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		// The request goes out before Show, and the window's Init waits for the reply.
		global::HxMessage.send(global::HxMessageCode.U_SOUL, null);
		global::haxe.root.HxMain.Out(this.root, "SoulChange", "HxSoulChange", "Show", null);
	}
	public virtual void DSoul(object _v)
	{
		this.soul = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "SoulChange", "HxSoulChange", "Init", this.soul);
	}
	public virtual void DSoulChange(object _v)
	{
		// A change reply redraws the window the same way as the first load.
		this.soul = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "SoulChange", "HxSoulChange", "Init", this.soul);
	}
}

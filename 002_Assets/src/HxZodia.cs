/*
 * Opens the WIN_Zodia window through HxCreate, and once its UI exists, starts the guess activity
 * with a true flag. DataReady keeps the whole event object as config, unlike the modules above,
 * which keep only its EventParam. No other state is held.
 */
using System;
using haxe.lang;

public class HxZodia : global::haxe.lang.HxObject
{
	public static global::HxZodia m_instance;
	public object root;
	public object config;
	public HxZodia()
	{
		global::HxZodia.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxZodia __temp_me)
	{
	}
	public static global::HxZodia instance()
	{
		if (global::HxZodia.m_instance == null)
		{
			global::HxZodia.m_instance = new global::HxZodia();
		}
		return global::HxZodia.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = _v;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Zodia})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::HxGuessActivity.instance().initGuessAcivity(new global::haxe.lang.Null<bool>(true, true));
	}
}

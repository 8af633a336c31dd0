using System;
using haxe.lang;

public class HxBuyHero : global::haxe.lang.HxObject
{
	public static global::HxBuyHero m_instance;
	public object root;
	public object data;
	public object hero;
	public HxBuyHero()
	{
		global::HxBuyHero.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxBuyHero __temp_me)
	{
	}
	public static global::HxBuyHero instance()
	{
		if (global::HxBuyHero.m_instance == null)
		{
			global::HxBuyHero.m_instance = new global::HxBuyHero();
		}
		return global::HxBuyHero.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.data = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void DBuyHero(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "BuyHero", this.hero);
	}
	public virtual void DGetGoldPlayer(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "GetGoldPlayer", this.hero);
	}
	public virtual void DGetMessage(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "GetMessage", this.hero);
	}
	public virtual void DGetGold(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "GetGold", this.hero);
	}
	public virtual void DGetHero(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "GetHero", this.hero);
	}
	public virtual void DActiveHero(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "ActiveHero", this.hero);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GatherBuyHero})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "Init", this.data);
	}
}

/*
 * Caches the latest server content for each part of the black shop and pushes it to that part's
 * view under the BlackShop root. Each reply handler stores the reply's content field and sends it
 * as Init to one view. The shop goes to HxBlackShopInfo or HxGoldSales, the domain to
 * HxBlackShopIndustry, the plot to HxManage and the rob list to HxBlackShopPlunder. MenuOpen
 * creates the window, and UICreated shows it with the cached shop content.
 */
using System;
using haxe.lang;

public class HxBlackShop : global::haxe.lang.HxObject
{
	/// <summary>
	/// Lazily created by instance() and shared by all callers.
	/// </summary>
	public static global::HxBlackShop m_instance;
	public object root;
	public object config;
	public object shop;
	public object domain;
	public object rob;
	public object plot;
	public HxBlackShop()
	{
		global::HxBlackShop.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxBlackShop __temp_me)
	{
	}
	public static global::HxBlackShop instance()
	{
		if (global::HxBlackShop.m_instance == null)
		{
			global::HxBlackShop.m_instance = new global::HxBlackShop();
		}
		return global::HxBlackShop.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		// Only the event's EventParam is kept, not the whole event.
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void initBlackShop()
	{
		// Sends no body; the answer arrives later through a reply handler rather than as a return
		// value.
		global::HxMessage.send(global::HxMessageCode.U_INIT_HAPPYFOREST, null);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_BlackShop})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShop", "Show", null);
		// Sends the cached shop, which is null if no shop reply has come yet.
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopInfo", "Init", this.shop);
	}
	public virtual void DinitBlackShop(object _v)
	{
		this.shop = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopInfo", "Init", this.shop);
	}
	public virtual void DgoldRefresh(object _v)
	{
		// This writes the same shop field that UICreated later sends to HxBlackShopInfo, so after
		// a gold refresh the info view reopens with this content.
		this.shop = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxGoldSales", "Init", this.shop);
	}
	public virtual void DinitDomain(object _v)
	{
		// The five domain handlers differ only in the reply they answer; each replaces the domain
		// record wholesale and redraws the industry view.
		this.domain = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopIndustry", "Init", this.domain);
	}
	public virtual void DbuyLocation(object _v)
	{
		this.domain = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopIndustry", "Init", this.domain);
	}
	public virtual void DgainDomain(object _v)
	{
		this.domain = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopIndustry", "Init", this.domain);
	}
	public virtual void DrunDomain(object _v)
	{
		this.domain = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopIndustry", "Init", this.domain);
	}
	public virtual void DclearCD(object _v)
	{
		this.domain = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopIndustry", "Init", this.domain);
	}
	public virtual void DgetPlotList(object _v)
	{
		this.plot = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxManage", "Init", this.plot);
	}
	public virtual void DinitRobList(object _v)
	{
		// Like the domain handlers, all three rob replies overwrite one record and redraw the
		// plunder view.
		this.rob = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopPlunder", "Init", this.rob);
	}
	public virtual void DrefreshRobList(object _v)
	{
		this.rob = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopPlunder", "Init", this.rob);
	}
	public virtual void DrobOtherDomain(object _v)
	{
		this.rob = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BlackShop", "HxBlackShopPlunder", "Init", this.rob);
	}
}

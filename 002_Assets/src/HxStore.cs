/*
 * Runs the market window and its buying. The shop list is static: getShopInfo sends the list
 * request, and DgetShopList keeps the reply in shopList and inits the window through the shared
 * instance, so the list outlives any one window. UICreated shows the window with whatever list is
 * stored. event_in turns an item's CheckInfo into a tip, getBuyGoods builds a buy page from a
 * good's sample, and DbuyGood applies a purchase to the purse and bag before telling the info
 * view.
 */
using System;
using haxe.lang;

public class HxStore : global::haxe.lang.HxObject
{
	public static global::HxStore m_instance;
	/// <summary>
	/// Shared by all calls and null until the first list reply.
	/// </summary>
	public static object shopList;
	public object root;
	public object bought;
	public HxStore()
	{
		global::HxStore.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxStore __temp_me)
	{
	}
	public static global::HxStore instance()
	{
		if (global::HxStore.m_instance == null)
		{
			global::HxStore.m_instance = new global::HxStore();
		}
		return global::HxStore.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Market})), default(global::haxe.lang.Null<bool>));
	}
	// The tip of an item that a window shows (Market/UIMarket/CheckInfo with the item's sample id).
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Market") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIMarket") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "CheckInfo"))
		{
			global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), default(global::haxe.lang.Null<int>), null);
		}
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Market", "HxMarket", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "Market", "HxMarket", "Init", global::HxStore.shopList);
	}
	public static void getShopInfo(global::haxe.lang.Null<int> type)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_STORE_LIST;
		// A null type sends no payload, while type 2 gives {"type":2}.
		message.serverData = (type.hasValue ? "{\"type\":" + type.@value + "}" : null);
		// Sent through HxMessageManager with the built message content, unlike the HxMessage.send
		// calls elsewhere.
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	public static void DgetShopList(object _v)
	{
		global::HxStore.shopList = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Static, so it reaches the window's root through instance().
		global::haxe.root.HxMain.Out(global::HxStore.instance().root, "Market", "HxMarket", "Init", global::HxStore.shopList);
	}
	// The buy page of a good: its picture, its name and text, and its price.
	public static object getBuyGoods(string goodId, global::haxe.lang.Null<int> price)
	{
		// The cast needs GetGoods to return an Hx_Goods_Goods for this id.
		global::Hx_Goods_Goods goods = (global::Hx_Goods_Goods)global::Hx_Goods_GoodsParser.GetGoods(goodId);
		// The text starts with the tag string as written, then the name and the sample's des; a
		// missing price becomes 0.
		string content = "<s:0.042><c:ffffff>" + goods.getName() + ": " + global::haxe.lang.Runtime.getField(goods.sample, "des", 4995538, true);
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{768072515, 1183822928, 1724429593}), new global::Array<object>(new object[]{(price.hasValue ? price.@value : 0), goods.getPoint(), content}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	public virtual void DbuyGood(object _v)
	{
		this.bought = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Purse, then bag, then the info view, all from the same reply.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.bought, "purse", 1250808991, true));
		global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(this.bought, "items", 1108126720, true)) ));
		global::haxe.root.HxMain.Out(this.root, "Market", "HxMarketInfo", "Buy", this.bought);
	}
}

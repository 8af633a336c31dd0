/*
 * An item with an id, an amount and its sample row. Name, quality and point are read from the
 * sample on each call, so they follow whatever sample is attached at that moment. getPoint parses
 * the sample's goodPoint string as JSON.
 */
using System;
using haxe.lang;

public class Hx_Goods_Goods : global::haxe.lang.HxObject
{
	public string id;
	public object sample;
	public int amount;
	public Hx_Goods_Goods()
	{
		global::Hx_Goods_Goods.__hx_ctor(this);
	}
	public static void __hx_ctor(global::Hx_Goods_Goods __temp_me)
	{
	}
	public virtual int getAmount()
	{
		return this.amount;
	}
	public virtual string getName()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.sample, "name", 1224700491, true));
	}
	public virtual int getQuality()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.sample, "quality", 1145832639, true));
	}
	public virtual object getPoint()
	{
		return global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.sample, "goodPoint", 154956243, true)));
	}
}

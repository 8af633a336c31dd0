/*
 * Handles the tattoo shop's buy reply. It stores the content as bought, refreshes the purse from
 * it, and sends it to HxTattooShopInfo through HxTatooPack's root, since the shop has no root
 * field of its own.
 */
using System;
using haxe.lang;

public class HxTattooShop : global::haxe.lang.HxObject
{
	public object bought;
	public HxTattooShop()
	{
		global::HxTattooShop.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTattooShop __temp_me)
	{
	}
	public virtual void DBuy(object _v)
	{
		this.bought = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.bought, "purse", 1250808991, true));
		global::haxe.root.HxMain.Out(global::HxTatooPack.instance().root, "TattooShop", "HxTattooShopInfo", "Buy", this.bought);
	}
}

/*
 * Goods type codes, as static ints, for the HP drug and the geste drug.
 */
using System;
using haxe.lang;

public class Hx_Goods_GoodsType : global::haxe.lang.HxObject
{
	public static int GTYPE_DRUG_HP = 31;
	public static int GTYPE_DRUG_GESTE = 33;
	public Hx_Goods_GoodsType()
	{
		global::Hx_Goods_GoodsType.__hx_ctor(this);
	}
	public static void __hx_ctor(global::Hx_Goods_GoodsType __temp_me)
	{
	}
}

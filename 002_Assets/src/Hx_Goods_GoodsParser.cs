using System;
using haxe.lang;

public class Hx_Goods_GoodsParser : global::haxe.lang.HxObject
{
	public Hx_Goods_GoodsParser()
	{
		global::Hx_Goods_GoodsParser.__hx_ctor(this);
	}
	public static void __hx_ctor(global::Hx_Goods_GoodsParser __temp_me)
	{
	}
	public static object GetGoods(object sampleId)
	{
		global::Hx_Goods_Goods goods = new global::Hx_Goods_Goods();
		goods.id = global::haxe.lang.Runtime.toString(sampleId);
		goods.sample = global::HxDataManager.instance().getItemSO(goods.id);
		return goods;
	}
}

/*
 * Builds a Hx_Goods_Goods from a sample id. It loads the item sample row when the data manager has
 * none for that id, then attaches whatever getItemSO returns.
 */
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
		// The id is stored as a string, so 1001 and "1001" name the same sample.
		goods.id = global::haxe.lang.Runtime.toString(sampleId);
		// A sample not loaded yet is read now: the game data answers at once.
		if (global::HxDataManager.instance().getItemSO(goods.id) == null)
		{
			// Asks for exactly one row, {id}, from the LOAD_ItemSample_ID table.
			global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{goods.id}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		// Looked up again, so a row loaded just above is the one attached.
		goods.sample = global::HxDataManager.instance().getItemSO(goods.id);
		return goods;
	}
}

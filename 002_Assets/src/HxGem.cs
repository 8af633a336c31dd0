/*
 * Holds one gem sample's fields; HxDataManager.getGemById returns it, and HxGemPanel.gemInfo reads
 * its valueType, gemPoint, price, quality and second valueFluctuation entry.
 */
using System;
using haxe.lang;

public class HxGem : global::haxe.lang.HxObject
{
	public string typeId;
	public string type;
	public string valueType;
	public int price;
	public int costPrestige;
	public object gemPoint;
	public string res;
	public string name;
	public int quality;
	public object value_str;
	public global::Array valueFluctuation;
	public string info;
	public int typeIndex;
	public HxGem()
	{
		global::HxGem.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGem __temp_me)
	{
	}
}

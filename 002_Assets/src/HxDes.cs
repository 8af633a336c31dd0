/*
 * Asks for an item's description tip. CreateTips sends one click event through the event_out of
 * the message manager's root. The event is addressed to the DesInstruct node with Show and comes
 * from HxDesInstructAccept.
 */
using System;
using haxe.lang;

public class HxDes : global::haxe.lang.HxObject
{
	public HxDes()
	{
		global::HxDes.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxDes __temp_me)
	{
	}
	/// <summary>
	/// The item, the index (boxed by toDynamic) and the side travel together as the event's
	/// parameter. The pill tip in HxDrugSoulAndHeart passes neither an index nor a side.
	/// </summary>
	public static void CreateTips(object item, global::haxe.lang.Null<int> index, string side)
	{
		global::haxe.lang.Runtime.callField(global::HxMessageManager.instance().root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{815329587, 1363282674, 925678007}), new global::Array<object>(new object[]{item, index.toDynamic(), side}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
}

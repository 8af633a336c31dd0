using System;
using haxe.lang;

public class HxCreate : global::haxe.lang.HxObject
{
	public static void Create(object param, global::haxe.lang.Null<bool> isCreate)
	{
		global::haxe.lang.Runtime.callField(global::HxMessageManager.instance().root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameCreatePerfab", "Create", "click", param, "Create"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
}

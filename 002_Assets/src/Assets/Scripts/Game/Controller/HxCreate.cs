using System;
using haxe.lang;

public class HxCreate : global::haxe.lang.HxObject
{
	public static void Create(object param, global::haxe.lang.Null<bool> isCreate)
	{
		global::haxe.lang.Runtime.callField(global::HxMessageManager.instance().root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameCreatePerfab", "Create", "click", param, "Create"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	public static global::HxCreate m_instance;
	public static global::HxCreate instance()
	{
		if (global::HxCreate.m_instance == null)
		{
			global::HxCreate.m_instance = new global::HxCreate();
		}
		return global::HxCreate.m_instance;
	}
	// The window's view is made: its owner fills it.
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Create") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Done"))
		{
			object mark = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(mark, "Own", 3955238, true), "UICreated", global::haxe.lang.FieldLookup.hash("UICreated"), new global::Array<object>(new object[]{mark}));
		}
	}

}

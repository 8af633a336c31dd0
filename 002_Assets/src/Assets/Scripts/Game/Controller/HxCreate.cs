/*
 * Opens windows in two steps. Create sends param to the Create node's HxGameCreatePerfab handler;
 * when the Create/Done event comes back, event_in calls UICreated on the object the param holds as
 * Own and passes it that same param. HxMission and HxSystemConfigure place themselves as Own,
 * which is how they get UICreated.
 */
using System;
using haxe.lang;

public class HxCreate : global::haxe.lang.HxObject
{
	public static void Create(object param, global::haxe.lang.Null<bool> isCreate)
	{
		global::haxe.root.HxMain.Out(global::HxMessageManager.instance().root, "Create", "HxGameCreatePerfab", "Create", param);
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
		// Only events with node Create and thing Done are handled; any other event is ignored.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Create") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Done"))
		{
			object mark = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(mark, "Own", 3955238, true), "UICreated", global::haxe.lang.FieldLookup.hash("UICreated"), new global::Array<object>(new object[]{mark}));
		}
	}

}

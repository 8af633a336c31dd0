using System;
using haxe.lang;

// The exp bar of the main scene: the role's exp and the exp its level needs.
public class HxExp : global::haxe.lang.HxObject
{
	public static global::HxExp m_instance;
	public object root;
	public HxExp()
	{
		global::HxExp.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxExp __temp_me)
	{
	}
	public static global::HxExp instance()
	{
		if (global::HxExp.m_instance == null)
		{
			global::HxExp.m_instance = new global::HxExp();
		}
		return global::HxExp.m_instance;
	}
	public virtual void ExpInit()
	{
		object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(param, "CurrentExp", global::haxe.lang.FieldLookup.hash("CurrentExp"), global::HxRoleUser.instance().exp);
		global::haxe.lang.Runtime.setField(param, "MaxExp", global::haxe.lang.FieldLookup.hash("MaxExp"), global::HxRoleUser.instance().levelExp);
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxExp", "Exp", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
}

/*
 * Pushes the role's current exp and the exp its level needs to the Exp node, using one lazily made
 * shared instance. HxRoleUser.setexp calls ExpInit after each exp change.
 */
using System;
using haxe.lang;

// The exp bar of the main scene: the role's exp and the exp its level needs.
public class HxExp : global::haxe.lang.HxObject
{
	public static global::HxExp m_instance;
	/// <summary>
	/// The target passed to HxMain.Out; nothing in this class sets it.
	/// </summary>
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
		// Both values are read from HxRoleUser on every call, so MaxExp shows whatever levelExp
		// DataReady last stored.
		global::haxe.lang.Runtime.setField(param, "CurrentExp", global::haxe.lang.FieldLookup.hash("CurrentExp"), global::HxRoleUser.instance().exp);
		global::haxe.lang.Runtime.setField(param, "MaxExp", global::haxe.lang.FieldLookup.hash("MaxExp"), global::HxRoleUser.instance().levelExp);
		global::haxe.root.HxMain.Out(this.root, "Exp", "HxExp", "Init", param);
	}
}

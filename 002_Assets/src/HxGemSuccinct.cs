using System;
using haxe.lang;

public class HxGemSuccinct : global::haxe.lang.HxObject
{
	public static global::HxGemSuccinct m_instance;
	public object root;
	public object gem;
	public HxGemSuccinct()
	{
		global::HxGemSuccinct.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGemSuccinct __temp_me)
	{
	}
	public static global::HxGemSuccinct instance()
	{
		if (global::HxGemSuccinct.m_instance == null)
		{
			global::HxGemSuccinct.m_instance = new global::HxGemSuccinct();
		}
		return global::HxGemSuccinct.m_instance;
	}
	public virtual void DSuccint(object _v)
	{
		this.gem = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GemSuccinct", "HxGemSuccinct", "ValueInit", this.gem);
	}
	public virtual void Out(string node, string from, string things, object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
}

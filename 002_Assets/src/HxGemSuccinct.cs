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
		global::haxe.root.HxMain.Out(this.root, "GemSuccinct", "HxGemSuccinct", "ValueInit", this.gem);
	}
}

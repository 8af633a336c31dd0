/*
 * Handles a suit-combine reply. It stores the content as result, replaces the bag's list with its
 * items array, and only then sends the result to the bag frame as SuitCombine, so the bag is
 * already current when the frame reacts.
 */
using System;
using haxe.lang;

public class HxSuitSynthesis : global::haxe.lang.HxObject
{
	public static global::HxSuitSynthesis m_instance;
	public object root;
	public object result;
	public HxSuitSynthesis()
	{
		global::HxSuitSynthesis.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxSuitSynthesis __temp_me)
	{
	}
	public static global::HxSuitSynthesis instance()
	{
		if (global::HxSuitSynthesis.m_instance == null)
		{
			global::HxSuitSynthesis.m_instance = new global::HxSuitSynthesis();
		}
		return global::HxSuitSynthesis.m_instance;
	}
	public virtual void D_Combine(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(this.result, "items", 1108126720, true)) ));
		global::haxe.root.HxMain.Out(this.root, "Bag", "HxBagFrame", "SuitCombine", this.result);
	}
}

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
		this.Out("Bag", "HxBagFrame", "SuitCombine", this.result);
	}
	public virtual void Out(string node, string from, string things, object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	public virtual void Send(string code, string serverData)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = code;
		message.serverData = serverData;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
}

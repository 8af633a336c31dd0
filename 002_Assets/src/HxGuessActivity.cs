using System;
using haxe.lang;

public class HxGuessActivity : global::haxe.lang.HxObject
{
	public static global::HxGuessActivity m_instance;
	public object root;
	public object guess;
	public HxGuessActivity()
	{
		global::HxGuessActivity.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGuessActivity __temp_me)
	{
	}
	public static global::HxGuessActivity instance()
	{
		if (global::HxGuessActivity.m_instance == null)
		{
			global::HxGuessActivity.m_instance = new global::HxGuessActivity();
		}
		return global::HxGuessActivity.m_instance;
	}
	public virtual void initGuessAcivity(global::haxe.lang.Null<bool> open)
	{
		this.Send(global::HxMessageCode.U_INIT_GUESS_ACTIVITY, null);
	}
	public virtual void DinitGuessAcivity(object _v)
	{
		this.guess = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GuessActivity", "HxGuessActivity", "Init", this.guess);
	}
	public virtual void D_Guess(object _v)
	{
		this.guess = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GuessActivity", "HxGuessActivity", "Guess", this.guess);
	}
	public virtual void DsetGuessStatus(object _v)
	{
		this.guess = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GuessActivity", "HxGuessActivity", "Status", this.guess);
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

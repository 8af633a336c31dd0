using System;
using haxe.lang;

public class HxOpenActivity : global::haxe.lang.HxObject
{
	public static global::HxOpenActivity m_instance;
	public object root;
	public HxOpenActivity()
	{
		global::HxOpenActivity.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxOpenActivity __temp_me)
	{
	}
	public static global::HxOpenActivity instance()
	{
		if (global::HxOpenActivity.m_instance == null)
		{
			global::HxOpenActivity.m_instance = new global::HxOpenActivity();
		}
		return global::HxOpenActivity.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ServicePacks})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		this.Out("ServicePacks", "HxServicePacks", "Show", null);
		this.Out("ServicePacks", "HxServicePacks", "Init", global::HxOpenActivityManager.instance().activities);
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

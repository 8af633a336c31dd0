using System;
using haxe.lang;

public class HxCheckHero : global::haxe.lang.HxObject
{
	public static global::HxCheckHero m_instance;
	public object root;
	public object enemy;
	public HxCheckHero()
	{
		global::HxCheckHero.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxCheckHero __temp_me)
	{
	}
	public static global::HxCheckHero instance()
	{
		if (global::HxCheckHero.m_instance == null)
		{
			global::HxCheckHero.m_instance = new global::HxCheckHero();
		}
		return global::HxCheckHero.m_instance;
	}
	public virtual void sendCodeViewEquip(object param)
	{
		this.Send(global::HxMessageCode.U_CHECK_ENEMY, "{\"name\":\"" + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "Name", 869834347, true)) + "\"}");
	}
	public virtual void ViewEquip(object _v)
	{
		this.enemy = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ViewEquip})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		this.Out("CheckEquip", "HxCheckEquip", "Show", null);
		this.Out("CheckEquip", "HxCheckEquip", "PropertyInit", this.enemy);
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

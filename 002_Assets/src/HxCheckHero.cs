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
		global::HxMessage.send(global::HxMessageCode.U_CHECK_ENEMY, "{\"name\":\"" + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "Name", 869834347, true)) + "\"}");
	}
	public virtual void ViewEquip(object _v)
	{
		this.enemy = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ViewEquip})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "CheckEquip", "HxCheckEquip", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "CheckEquip", "HxCheckEquip", "PropertyInit", this.enemy);
	}
}

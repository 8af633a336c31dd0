using System;
using haxe.lang;

public class HxCampWar : global::haxe.lang.HxObject
{
	public static global::HxCampWar m_instance;
	public object root;
	public object war;
	public HxCampWar()
	{
		global::HxCampWar.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxCampWar __temp_me)
	{
	}
	public static global::HxCampWar instance()
	{
		if (global::HxCampWar.m_instance == null)
		{
			global::HxCampWar.m_instance = new global::HxCampWar();
		}
		return global::HxCampWar.m_instance;
	}
	public virtual void check_start()
	{
		global::HxMessage.send(global::HxMessageCode.U_CAMP_START, null);
	}
	public virtual void D_check_start(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
	public virtual void D_JoinFraction(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
	public virtual void D_Buff(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
	public virtual void D_Exit(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
	public virtual void D_look_fight(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
	public virtual void D_PlayerInOut(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
	public virtual void D_COMBAT(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
	public virtual void D_WarSTART(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
}

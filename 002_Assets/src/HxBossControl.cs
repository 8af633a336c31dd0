using System;
using haxe.lang;

public class HxBossControl : global::haxe.lang.HxObject
{
	public static global::HxBossControl m_instance;
	public object root;
	public object boss;
	public HxBossControl()
	{
		global::HxBossControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxBossControl __temp_me)
	{
	}
	public static global::HxBossControl instance()
	{
		if (global::HxBossControl.m_instance == null)
		{
			global::HxBossControl.m_instance = new global::HxBossControl();
		}
		return global::HxBossControl.m_instance;
	}
	public virtual void bossStart()
	{
		global::HxMessage.send(global::HxMessageCode.U_BOSS_START, null);
	}
	public virtual void DgetBossInfor(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "Init", this.boss);
	}
	public virtual void DattackBoss(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "Init", this.boss);
	}
	public virtual void DbossStart(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "Init", this.boss);
	}
	public virtual void DbossOver(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "Init", this.boss);
	}
	public virtual void DclearBossColdTime(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "RefreshTime", this.boss);
	}
}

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
		this.Send(global::HxMessageCode.U_BOSS_START, null);
	}
	public virtual void DgetBossInfor(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("BossBattle", "HxBossBattle", "Init", this.boss);
	}
	public virtual void DattackBoss(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("BossBattle", "HxBossBattle", "Init", this.boss);
	}
	public virtual void DbossStart(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("BossBattle", "HxBossBattle", "Init", this.boss);
	}
	public virtual void DbossOver(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("BossBattle", "HxBossBattle", "Init", this.boss);
	}
	public virtual void DclearBossColdTime(object _v)
	{
		this.boss = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("BossBattle", "HxBossBattle", "RefreshTime", this.boss);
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

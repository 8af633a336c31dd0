using System;
using haxe.lang;

public class HxGangFight : global::haxe.lang.HxObject
{
	public static global::HxGangFight m_instance;
	public object root;
	public object status;
	public object fight;
	public HxGangFight()
	{
		global::HxGangFight.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGangFight __temp_me)
	{
	}
	public static global::HxGangFight instance()
	{
		if (global::HxGangFight.m_instance == null)
		{
			global::HxGangFight.m_instance = new global::HxGangFight();
		}
		return global::HxGangFight.m_instance;
	}
	public virtual void getGangFightStatus()
	{
		this.Send(global::HxMessageCode.U_LOGIN_GANGFIGHT_STATUS, null);
	}
	public virtual void initGangFight()
	{
		this.Send(global::HxMessageCode.U_JOIN_GANGFIGHT, null);
	}
	public virtual void DgetGangFightStatus(object _v)
	{
		this.status = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
	}
	public virtual void DrefreshGangFightStatus(object _v)
	{
		this.status = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "Status", this.status);
	}
	public virtual void DJoinFight(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "JoinFight", this.fight);
	}
	public virtual void DQuitFight(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "QuitFight", this.fight);
	}
	public virtual void DAttackList(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "AttackList", this.fight);
	}
	public virtual void DClearCoolingTime(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "ClearCoolingTime", this.fight);
	}
	public virtual void DAttackEnemy(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "AttackEnemy", this.fight);
	}
	public virtual void DrefreshRanking(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "RefreshRanking", this.fight);
	}
	public virtual void DhandOutBox(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "HandOutBox", this.fight);
	}
	public virtual void DrefreshRecord(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "RefreshRecord", this.fight);
	}
	public virtual void DreliveTime(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "ReliveTime", this.fight);
	}
	public virtual void DaddToFightList(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "AddToFightList", this.fight);
	}
	public virtual void DremoveFightList(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "RemoveFightList", this.fight);
	}
	public virtual void DrefreshWallState(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "RefreshWallState", this.fight);
	}
	public virtual void DassortBox(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("GangFight", "HxGangFight", "AssortBox", this.fight);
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

/*
 * Relays the guild battle between the server and the GangFight window. getGangFightStatus and
 * initGangFight send requests that carry no data. Replies come to the D handlers, which store the
 * content in status (the two status handlers) or in fight (all others). Most handlers also forward
 * it to the window under a command of their own name. The one input from the window, a chest
 * hand-out click, arrives through event_in. Its reply handler, DhandOutBox, is the only one here
 * that checks the result code.
 */
using System;
using haxe.lang;

public class HxGangFight : global::haxe.lang.HxObject
{
	public static global::HxGangFight m_instance;
	public object root;
	/// <summary>
	/// Status from the last status reply; the first handler stores it silently, while the refresh
	/// handler also shows it.
	/// </summary>
	public object status;
	/// <summary>
	/// Shared by every battle reply, so it only ever holds the most recent one, whatever its kind.
	/// </summary>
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
		global::HxMessage.send(global::HxMessageCode.U_LOGIN_GANGFIGHT_STATUS, null);
	}
	public virtual void initGangFight()
	{
		global::HxMessage.send(global::HxMessageCode.U_JOIN_GANGFIGHT, null);
	}
	/// <summary>
	/// Stores the status only; nothing is sent to the window.
	/// </summary>
	public virtual void DgetGangFightStatus(object _v)
	{
		this.status = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
	}
	public virtual void DrefreshGangFightStatus(object _v)
	{
		this.status = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Unlike DgetGangFightStatus, this also pushes the new status to the window.
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "Status", this.status);
	}
	public virtual void DJoinFight(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "JoinFight", this.fight);
	}
	public virtual void DQuitFight(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "QuitFight", this.fight);
	}
	public virtual void DAttackList(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "AttackList", this.fight);
	}
	public virtual void DClearCoolingTime(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "ClearCoolingTime", this.fight);
	}
	public virtual void DAttackEnemy(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "AttackEnemy", this.fight);
	}
	public virtual void DrefreshRanking(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "RefreshRanking", this.fight);
	}
	// A member's button of the chest box (its Link is the member's id) hands that member a chest.
	public virtual void event_in(object _v)
	{
		// Both the node and the things name must match; every other event is ignored here.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GangFight") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "handOutBox"))
		{
			// The member id is sent quoted, as a JSON string: a param of 1001 sends {"id":"1001"}.
			global::HxMessage.send(global::HxMessageCode.U_SEND_CHEST, "{\"id\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) + "\"}");
		}
	}
	// The chest went (count: the chests left, name: who got it).
	public virtual void DhandOutBox(object _v)
	{
		// A failed hand-out changes nothing: fight keeps its previous value and no notice shows.
		if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) != 0)
		{
			return;
		}
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Text 2611, with $X replaced by the receiver's name.
		global::HxMessageManager.Notice(global::HxTEXT.OneString(2611).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.getField(this.fight, "name", 1224700491, true))), null);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "HandOutBox", this.fight);
	}
	public virtual void DrefreshRecord(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "RefreshRecord", this.fight);
	}
	/// <summary>
	/// The reply is forwarded as received; no timing is worked out here.
	/// </summary>
	public virtual void DreliveTime(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "ReliveTime", this.fight);
	}
	public virtual void DaddToFightList(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "AddToFightList", this.fight);
	}
	public virtual void DremoveFightList(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "RemoveFightList", this.fight);
	}
	public virtual void DrefreshWallState(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "RefreshWallState", this.fight);
	}
	public virtual void DassortBox(object _v)
	{
		this.fight = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GangFight", "HxGangFight", "AssortBox", this.fight);
	}
}

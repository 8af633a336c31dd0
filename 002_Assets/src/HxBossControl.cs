/*
 * Drives the world boss window. Opening it creates the window through HxCreate, and UICreated then
 * shows it, marks it open and asks the server for the boss. Each server answer (DgetBossInfor,
 * DattackBoss, DclearBossColdTime) stores the boss through setBoss or adjusts the timers, then
 * repaints through bossOut, which reads the stored boss, so setBoss has to have run first. setBoss
 * registers the object with HxTimer, and TimeRunning counts both timers down until Hide releases
 * it. A challenge plays through HxFighter, and FightEnd repaints only if the window is still open.
 */
using System;
using haxe.lang;

public class HxBossControl : global::haxe.lang.HxObject
{
	/// <summary>
	/// The one shared instance, made on the first call to instance(); every handler works on its
	/// fields.
	/// </summary>
	public static global::HxBossControl m_instance;
	/// <summary>
	/// Handed as the first argument to each HxMain.Out call.
	/// </summary>
	public object root;
	// The world boss as the server tells it (38_1, 38_2): name, sampleId, hp, maxHp, the role's hurt, the ranking
	// (rank, nickname, hurt), clearGold the cool-down's price; coolTime and overTime count down what is left (ms).
	public object boss;
	/// <summary>
	/// setBoss resets both times from the server record, and TimeRunning never lets either drop
	/// below 0.
	/// </summary>
	public double coolTime;
	public double overTime;
	// The cool-down's gold tip is not shown again (its tick box was ticked), and the window is open.
	public bool notTips;
	public bool isOpen;
	public HxBossControl()
	{
		global::HxBossControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxBossControl __temp_me)
	{
	}
	/// <summary>
	/// Returns the same object on every call after the first, so fields such as isOpen and notTips
	/// persist between openings of the window.
	/// </summary>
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
	public virtual void MenuOpen()
	{
		// Asks HxCreate for the boss window, passing this object and the window id WIN_BossFight.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_BossFight})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		// isOpen is set before the request, so start and end pushes that arrive meanwhile fetch
		// the boss again and FightEnd repaints.
		this.isOpen = true;
		// Shows the window before any boss data exists; the filled view comes from bossOut once
		// the boss arrives.
		global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "Show", null);
		global::HxMessage.send(global::HxMessageCode.U_GET_BOSS_INFRO, null);
	}
	public virtual void DgetBossInfor(object _v)
	{
		// setBoss must run before bossOut, which reads this.boss.
		this.setBoss(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
		this.bossOut();
	}
	// The challenge's fight, then the boss again (FightEnd); refused while cooling down (-1) or after the boss (-2).
	public virtual void DattackBoss(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (!global::haxe.lang.Runtime.eq(code, 0))
		{
			// Undoes the loading that event_in began with RegisterFight before sending the attack,
			// so a refusal leaves no loading screen behind.
			global::HxLoading.ReleaseFight(null);
			// Code -1 picks text 797, and any other non-zero code picks text 941.
			global::HxMessageManager.Notice(global::HxTEXT.OneString(global::haxe.lang.Runtime.eq(code, -1) ? 797 : 941), null);
			return;
		}
		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The answer carries the updated boss, stored before the fight so that the repaint after
		// it shows the boss after the hit.
		this.setBoss(content);
		// The report string and the reward go to HxFighter, then Register and Start play the fight
		// with this object registered.
		global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(content, "reward", 186260335, true), default(global::haxe.lang.Null<int>));
		global::HxFighter.Register(this, null);
		global::HxFighter.Start();
	}
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> type)
	{
		// Drops the registration made in DattackBoss before anything else.
		global::HxFighter.Release(this);
		// A window hidden during the fight is not repainted.
		if (this.isOpen)
		{
			this.bossOut();
		}
	}
	// The boss's start (38_4, 38_-1) and end (38_-2): an open window asks for the boss again.
	public virtual void DbossStart(object _v)
	{
		// A closed window ignores the push, since UICreated fetches the boss anyway at the next
		// opening.
		if (this.isOpen)
		{
			global::HxMessage.send(global::HxMessageCode.U_GET_BOSS_INFRO, null);
		}
	}
	public virtual void DbossOver(object _v)
	{
		// The end is handled exactly as the start: both only fetch the boss again.
		this.DbossStart(_v);
	}
	// The cool-down cleared for gold (the purse after it), or refused without the gold.
	public virtual void DclearBossColdTime(object _v)
	{
		// Any non-zero code shows text 131 and leaves the timers and the purse as they were.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(131), null);
			return;
		}
		// The cool-down is zeroed locally rather than from a new boss record; overTime keeps
		// running.
		this.coolTime = 0;
		// The purse is read from content, so a success answer must carry content.purse.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.bossOut();
	}
	public virtual void setBoss(object content)
	{
		this.boss = content;
		this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "coolTime", 1862945654, true));
		this.overTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "overTime", 894681985, true));
		// Starts the timer callbacks to TimeRunning; Hide in event_in releases them.
		global::HxTimer.Register(this);
	}
	// Each second the window's times left.
	public virtual void TimeRunning(int _time)
	{
		// Clamped at 0: coolTime 500 with _time 1000 becomes 0, not -500, so the formatted time
		// never goes negative.
		this.coolTime = Math.Max(0, this.coolTime - _time);
		this.overTime = Math.Max(0, this.overTime - _time);
		// Only the two formatted strings are sent; the rest of the window keeps what Init drew.
		object times = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{252018593, 1109382726}), new global::Array<object>(new object[]{global::HxMainPromptBean.getFormatTime(this.overTime), global::HxMainPromptBean.getFormatTime(this.coolTime)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "RefreshTime", times);
	}
	// The window's boss: its blood, the role's hurt, the ranking, the times left and the cool-down's price.
	public virtual void bossOut()
	{
		// The cast needs the boss record to carry a ranks array, even an empty one, which gives an
		// empty rankVos.
		global::Array ranks = (global::Array)global::haxe.lang.Runtime.getField(this.boss, "ranks", 1679796551, true);
		global::Array<object> rankVos = new global::Array<object>(new object[]{});
		for (int i = 0; i < ranks.length; i++)
		{
			// Each entry is copied as a fresh object holding only hurt, rank and nickname.
			rankVos.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{804292655, 914192844, 1622795182}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(ranks[i], "hurt", 1159158799, true), global::haxe.lang.Runtime.getField(ranks[i], "rank", 1269058988, true), global::haxe.lang.Runtime.getField(ranks[i], "nickname", 472841070, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{252018593, 356684821, 645151429, 751287480, 804292655, 932008110, 952864406, 1109382726, 1142599905, 1784230840}), new global::Array<object>(new object[]{global::HxMainPromptBean.getFormatTime(this.overTime), this.notTips, global::haxe.lang.Runtime.getField(this.boss, "sampleId", 1287814821, true), global::haxe.lang.Runtime.getField(this.boss, "name", 1224700491, true), global::haxe.lang.Runtime.getField(this.boss, "hurt", 1159158799, true), rankVos, global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.boss, "maxHp", 52837068, true)), global::HxMainPromptBean.getFormatTime(this.coolTime), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.boss, "hp", 23304, true)), global::haxe.lang.Runtime.getField(this.boss, "clearGold", 942308045, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "Init", info);
	}
	// The window's challenge (the fight's loading shows at once), cool-down clearing (with the tip's tick) and close.
	public virtual void event_in(object _v)
	{
		// Events from any other node are ignored.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "BossBattle"))
		{
			return;
		}
		object func = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		if (global::haxe.lang.Runtime.eq(func, "Challenge"))
		{
			// The loading starts before the request, and DattackBoss releases it on a refusal.
			global::HxLoading.RegisterFight(null);
			global::HxMessage.send(global::HxMessageCode.U_ATTACK_BOSS, null);
		}
		else if (global::haxe.lang.Runtime.eq(func, "SpeedUp"))
		{
			// notTips becomes true only when EventParam equals true, and later Init calls from
			// bossOut carry it back to the window.
			this.notTips = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), true);
			global::HxMessage.send(global::HxMessageCode.U_CLEAR_BOSS_COLDTIME, null);
		}
		else if (global::haxe.lang.Runtime.eq(func, "Hide"))
		{
			// isOpen is cleared and the timer released before hiding, so later pushes and fight
			// ends leave the hidden window alone.
			this.isOpen = false;
			global::HxTimer.Release(this);
			global::haxe.root.HxMain.Out(this.root, "BossBattle", "HxBossBattle", "Hide", null);
		}
	}
}

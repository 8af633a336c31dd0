/*
 * Runs the camp war window. UICreated shows it, asks the server whether the war has started and
 * registers the timer at once. D_check_start keeps the answer in war, takes its time for the
 * countdown and rewrites each list field into markup text before Init, while the other D_ handlers
 * only replace war and send it unchanged. event_in later reads fields of war by tab name, so the
 * shape war holds, raw lists or rewritten text, depends on which answer came last. TimeRunning
 * counts time down each tick until Hide releases the timer.
 */
using System;
using haxe.lang;

public class HxCampWar : global::haxe.lang.HxObject
{
	/// <summary>
	/// The one shared instance, made on the first call to instance().
	/// </summary>
	public static global::HxCampWar m_instance;
	public object root;
	/// <summary>
	/// The last war content from any handler; event_in reads its fields by tab name.
	/// </summary>
	public object war;
	/// <summary>
	/// Milliseconds left, set only by D_check_start and clamped at 0 by TimeRunning.
	/// </summary>
	public double time;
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
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_WarCamp})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Show", null);
		this.check_start();
		// The timer starts before the answer, so early ticks count down whatever time already
		// holds, which is 0 at the first opening.
		global::HxTimer.Register(this);
	}
	// Each second the war's time left (the war has started).
	public virtual void TimeRunning(int _time)
	{
		// Clamped at 0: time 400 with _time 1000 gives 0, not -600.
		this.time = Math.Max(0, this.time - _time);
		// The first time sent is always getFormatTime(0); only the second follows the countdown.
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "RefreshTime", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{475905279, 936769581}), new global::Array<object>(new object[]{global::HxMainPromptBean.getFormatTime(0), global::HxMainPromptBean.getFormatTime(this.time)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	// The window's events: a player's name watched (his pop-up), a tab of the window (its list again), its close.
	public virtual void event_in(object _v)
	{
		// Events from any other node are ignored.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "WarCamp"))
		{
			return;
		}
		// func is turned into a string so the branches below can compare it with ==.
		string func = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
		// Any event from UIWarCampWatch goes to HxWatchHero with its parameter, whatever func is,
		// since this check comes before the name checks.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIWarCampWatch"))
		{
			global::HxWatchHero.Watch(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
		}
		else if (func == "Hide")
		{
			// The timer is released before hiding, so no refresh reaches the closed window.
			global::HxTimer.Release(this);
			global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", func, null);
		}
		else if (func == "All" || func == "Person")
		{
			// All and Person are sent as the field of war with that same name, hashed at run time.
			global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", func, global::haxe.lang.Runtime.getField(this.war, func, global::haxe.lang.FieldLookup.hash(func), true));
		}
		else
		{
			// Any other name is taken as a prefix: func HeroicHigh reads war.HeroicHighLv and
			// wraps it in one object for the window.
			object players = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.war, func + "Lv", global::haxe.lang.FieldLookup.hash(func + "Lv"), true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", func, players);
		}
	}
	// The war as the window shows it: the time left, each field's players (a name is a link to watch him) and the
	// fights as lines.
	public virtual void D_check_start(object _v)
	{
		this.war = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.time = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.war, "time", 1291635725, true));
		// State must be an object on the answer, because its Time field is overwritten with the
		// formatted time left.
		global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.war, "State", 389604849, true), "Time", 936769581, global::HxMainPromptBean.getFormatTime(this.time));
		// Each of the six fields is replaced in place by one markup string, so the lists are gone
		// from war after this loop.
		foreach (string key in new string[]{"HeroicLowLv", "HeroicHighLv", "JusticeLowLv", "JusticeHighLv", "All", "Person"})
		{
			global::Array list = (global::Array)global::haxe.lang.Runtime.getField(this.war, key, global::haxe.lang.FieldLookup.hash(key), true);
			string text = "";
			for (int i = 0; i < list.length; i++)
			{
				// Only the four Lv lists hold records with Name and Level; entries of All and
				// Person are turned into text as they are.
				string name = key.EndsWith("Lv") ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(list[i], "Name", 869834347, true)) : null;
				// Name X with Level 12 becomes <l:X>X<l:null>  Lv.12<n>. Each entry ends with <n>,
				// and an empty list gives an empty string.
				text += (name == null) ? global::haxe.lang.Runtime.toString(list[i]) + "<n>" : "<l:" + name + ">" + name + "<l:null>  Lv." + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(list[i], "Level", 93357412, true)) + "<n>";
			}
			global::haxe.lang.Runtime.setField(this.war, key, global::haxe.lang.FieldLookup.hash(key), text);
		}
		global::haxe.root.HxMain.Out(this.root, "WarCamp", "HxWarCamp", "Init", this.war);
	}
	public virtual void D_JoinFraction(object _v)
	{
		// This handler and the others like it send the raw content to Init without the text
		// rewriting or the time update of D_check_start.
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

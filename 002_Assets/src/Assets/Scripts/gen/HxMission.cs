/*
 * Drives the daily window and the mission list, while the task work itself is done by HxTaskList.
 * MenuOpen opens the daily window through HxCreate, and UICreated then shows it and sends the
 * first daily data. event_in turns clicks in either view into HxTaskList calls. dailyMissionOut
 * and missionOut keep the latest data and push it to the matching view.
 */
using System;
using haxe.lang;

public class HxMission : global::haxe.lang.HxObject
{
	public static global::HxMission m_instance;
	/// <summary>
	/// Mark values that dailyMissionOut checks to pick the update name it sends.
	/// </summary>
	public static int DAILY_SELECT = 3;
	public static int GAIN_REWARD = 4;
	public object root;
	public object daily;
	public object tasks;
	public HxMission()
	{
		global::HxMission.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxMission __temp_me)
	{
	}
	public static global::HxMission instance()
	{
		if (global::HxMission.m_instance == null)
		{
			global::HxMission.m_instance = new global::HxMission();
			// Set only when the instance is first made, so HxTaskList's mission always points at
			// this instance.
			global::HxTaskList.instance().mission = global::HxMission.m_instance;
		}
		return global::HxMission.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Daily})), default(global::haxe.lang.Null<bool>));
	}
	// The daily window's clicks (Daily/UIDaily) and the main screen's mission list (Mission/UIMission, the task's index).
	public virtual void event_in(object _v)
	{
		object node = global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true);
		object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		object func = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		global::HxTaskList tasks = global::HxTaskList.instance();
		if (global::haxe.lang.Runtime.eq(node, "Daily") && global::haxe.lang.Runtime.eq(from, "UIDaily"))
		{
			// Select passes param as an int. GainReward and QuickComplete read DailyId from param
			// as a string, and QuickCompleteTips sends HxTaskList's answer straight back to the
			// view.
			if (global::haxe.lang.Runtime.eq(func, "Select")) tasks.selectDailyMission(global::haxe.lang.Runtime.toInt(param));
			else if (global::haxe.lang.Runtime.eq(func, "GainReward")) tasks.finishTask(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "DailyId", 287543284, true)));
			else if (global::haxe.lang.Runtime.eq(func, "QuickCompleteTips")) global::haxe.root.HxMain.Out(this.root, "Daily", "HxDaily", "QuickCompleteTips", tasks.getCompleteDailyTips(param));
			else if (global::haxe.lang.Runtime.eq(func, "QuickComplete")) tasks.completeDailyByGold(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "DailyId", 287543284, true)));
			else if (global::haxe.lang.Runtime.eq(func, "Hide")) global::haxe.root.HxMain.Out(this.root, "Daily", "HxDaily", "Hide", null);
		}
		else if (global::haxe.lang.Runtime.eq(node, "Mission") && global::haxe.lang.Runtime.eq(from, "UIMission"))
		{
			// The list index arrives as text and is parsed before use. Mission_Link jumps to the
			// task at that index, and Mission_Get_Praise finishes it.
			int index = global::Std.parseInt(global::haxe.lang.Runtime.toString(param)).@value;
			if (global::haxe.lang.Runtime.eq(func, "Mission_Link")) tasks.taskJump(index);
			else if (global::haxe.lang.Runtime.eq(func, "Mission_Get_Praise")) tasks.finishTask(tasks.getTaskIdByIndex(index));
		}
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Daily", "HxDaily", "Show", null);
		// An empty mark makes dailyMissionOut send Init.
		this.dailyMissionOut(default(global::haxe.lang.Null<int>), global::HxTaskList.instance().initDailyMission());
	}
	public virtual void dailyMissionOut(global::haxe.lang.Null<int> mark, object data)
	{
		string things = "Init";
		// Mark 3 sends Select, 4 sends GainReward and 7 sends QuickCompleteRefresh; any other
		// mark, or none, sends Init.
		if (mark.hasValue && mark.@value == global::HxMission.DAILY_SELECT) things = "Select";
		else if (mark.hasValue && mark.@value == global::HxMission.GAIN_REWARD) things = "GainReward";
		else if (mark.hasValue && mark.@value == 7) things = "QuickCompleteRefresh";
		// Whichever update name is chosen, the data replaces what daily held.
		this.daily = data;
		global::haxe.root.HxMain.Out(this.root, "Daily", "HxDaily", things, data);
	}
	public virtual void missionOut(global::haxe.lang.Null<int> mark, object list)
	{
		this.tasks = list;
		// The list is always sent as Refresh, whatever mark holds.
		global::haxe.root.HxMain.Out(this.root, "Mission", "HxMission", "Refresh", list);
	}
}

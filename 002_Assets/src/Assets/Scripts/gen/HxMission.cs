using System;
using haxe.lang;

public class HxMission : global::haxe.lang.HxObject
{
	public static global::HxMission m_instance;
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
			global::HxTaskList.instance().mission = global::HxMission.m_instance;
		}
		return global::HxMission.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Daily})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Daily", "HxDaily", "Show", null);
		this.dailyMissionOut(default(global::haxe.lang.Null<int>), global::HxTaskList.instance().initDailyMission());
	}
	public virtual void dailyMissionOut(global::haxe.lang.Null<int> mark, object data)
	{
		string things = "Init";
		if (mark.hasValue && mark.@value == global::HxMission.DAILY_SELECT) things = "Select";
		else if (mark.hasValue && mark.@value == global::HxMission.GAIN_REWARD) things = "GainReward";
		else if (mark.hasValue && mark.@value == 7) things = "QuickCompleteRefresh";
		this.daily = data;
		global::haxe.root.HxMain.Out(this.root, "Daily", "HxDaily", things, data);
	}
	public virtual void missionOut(global::haxe.lang.Null<int> mark, object list)
	{
		this.tasks = list;
		global::haxe.root.HxMain.Out(this.root, "Mission", "HxMission", "Refresh", list);
	}
}

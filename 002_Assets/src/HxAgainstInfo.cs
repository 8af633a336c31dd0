using System;
using haxe.lang;

// The before-battle window (WIN_Battle_Prepare): who is fought, who passed first, and the button that starts the fight.
// HxDuplicate (Control) and HxGhostlands (Agains) open it through this one.
public class HxAgainstInfo : global::haxe.lang.HxObject
{
	public static global::HxAgainstInfo m_instance;
	public object root;
	public object report;
	public object against;
	public object chapter;
	public HxAgainstInfo()
	{
		global::HxAgainstInfo.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxAgainstInfo __temp_me)
	{
	}
	public static global::HxAgainstInfo instance()
	{
		if (global::HxAgainstInfo.m_instance == null)
		{
			global::HxAgainstInfo.m_instance = new global::HxAgainstInfo();
		}
		return global::HxAgainstInfo.m_instance;
	}
	public virtual void init()
	{
		global::HxDuplicate.instance().Control = this;
		global::HxGhostlands.instance().Agains = this;
	}
	public virtual void setBattleReport(object report)
	{
		this.report = report;
	}
	// A map point: the window names the point and the player who passed it first.
	public virtual void OpenDuplicate(object obj)
	{
		global::haxe.lang.Runtime.setField(obj, "Report", 991473876, this.report);
		object point = global::HxDataManager.instance().getPointSO(global::Std.@string(global::haxe.lang.Runtime.getField(obj, "point", 1183822928, true)));
		this.Open(obj, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("ChapterPraise"), global::haxe.lang.FieldLookup.hash("FirstPassPlayer")}), new global::Array<object>(new object[]{global::Std.@string(global::haxe.lang.Runtime.getField(point, "name", 1224700491, true)), global::Std.@string(global::haxe.lang.Runtime.getField(obj, "playerName", 734088780, true))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	public virtual void OpenGhostlands(object obj)
	{
		this.Open(obj, null);
	}
	public virtual void OpenQiangHua(string sampleId)
	{
		this.Open(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), null);
	}
	public virtual void Open(object obj, object chapter)
	{
		this.against = obj;
		this.chapter = chapter;
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Battle_Prepare})), default(global::haxe.lang.Null<bool>));
	}
	// The window is made. The hero tables are native arrays, as the window reads them; they stay empty until the
	// line-up fills them. Without chapter info the window shows the ghost-land page.
	public virtual void UICreated(object Mark)
	{
		object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("MyHeroInfo"), global::haxe.lang.FieldLookup.hash("EnemyHeroInfo"), global::haxe.lang.FieldLookup.hash("MyPower"), global::haxe.lang.FieldLookup.hash("EnemyPower"), global::haxe.lang.FieldLookup.hash("ChapterInfo")}), new global::Array<object>(new object[]{new object[]{}, new object[]{}, "", "", this.chapter}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.Out("Show", null);
		this.Out("Before_Battle_Prepare_PageInfoInit", info);
	}
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Battle_Array_Before_Battle_Prepare") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "DuplicateFight"))
		{
			this.Out("Hide", null);
			if (global::HxDuplicate.instance().isDuplicate == 2) global::HxGhostlands.instance().fightEnemy(this.against);
			else global::HxDuplicate.instance().duplicateFight(this.against);
		}
	}
	public virtual void Out(string things, object param)
	{
		global::haxe.root.HxMain.Out(global::HxMessageManager.instance().root, "Battle_Array_Before_Battle_Prepare", "HxBattle_Array_Before_Battle_Prepare", things, param);
	}
}

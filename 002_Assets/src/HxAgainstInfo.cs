using System;
using haxe.lang;

public class HxAgainstInfo : global::haxe.lang.HxObject
{
	public object report;
	public object against;
	public HxAgainstInfo()
	{
		global::HxAgainstInfo.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxAgainstInfo __temp_me)
	{
	}
	public virtual void setBattleReport(object report)
	{
		this.report = report;
	}
	public virtual void OpenDuplicate(object obj)
	{
		this.against = obj;
		global::haxe.lang.Runtime.setField(obj, "Report", 991473876, this.report);
		this.Out("Show", null);
		this.Out("Before_Battle_Prepare_PageInfoInit", obj);
	}
	public virtual void OpenGhostlands(object obj)
	{
		this.against = obj;
		this.Out("Show", null);
		this.Out("Before_Battle_Prepare_PageInfoInit", obj);
	}
	public virtual void OpenQiangHua(string sampleId)
	{
		this.against = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.Out("Show", null);
		this.Out("Before_Battle_Prepare_PageInfoInit", this.against);
	}
	public virtual void Out(string things, object param)
	{
		global::haxe.root.HxMain.Out(global::HxMessageManager.instance().root, "Battle_Array_Before_Battle_Prepare", "HxBattle_Array_Before_Battle_Prepare", things, param);
	}
}

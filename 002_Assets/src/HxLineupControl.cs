using System;
using haxe.lang;

public class HxLineupControl : global::haxe.lang.HxObject
{
	public static global::HxLineupControl m_instance;
	public object root;
	public object lineup;
	public object yell;
	public HxLineupControl()
	{
		global::HxLineupControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxLineupControl __temp_me)
	{
	}
	public static global::HxLineupControl instance()
	{
		if (global::HxLineupControl.m_instance == null)
		{
			global::HxLineupControl.m_instance = new global::HxLineupControl();
		}
		return global::HxLineupControl.m_instance;
	}
	public virtual void UgetLineupData()
	{
		global::HxMessage.send(global::HxMessageCode.U_INIT_LINEUP, null);
	}
	public virtual void DgetLineupData(object _v)
	{
		this.lineup = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "ServerData", 1739910829, true), "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Battle_Array", "HxBattle_Array", "Init", this.lineup);
	}
	public virtual void D_YellWordUp(object _v)
	{
		this.yell = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Battle_Array", "HxBattle_Array", "YellWord", this.yell);
	}
	public virtual string getLineupStr()
	{
		global::Array loc = ((global::Array) (global::haxe.lang.Runtime.getField(this.lineup, "loc", 5395584, true)) );
		string str = "[";
		int i = 0;
		while (loc != null && i < loc.length)
		{
			str = str + ((i > 0) ? "," : "") + "\"" + global::Std.@string(loc[i]) + "\"";
			i++;
		}
		return str + "]";
	}
}

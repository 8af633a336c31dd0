using System;
using haxe.lang;

public class HxGangDojo : global::haxe.lang.HxObject
{
	public object root;
	public object dojo;
	public object team;
	public HxGangDojo()
	{
		global::HxGangDojo.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGangDojo __temp_me)
	{
	}
	public virtual void DInit(object _v)
	{
		this.dojo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("TongPanel", "HxGangDojo", "Init", this.dojo);
	}
	public virtual void DHelp(object _v)
	{
		this.team = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("TongPanel", "HxGangDojo", "Help", this.team);
	}
	public virtual void DRefreshQuality(object _v)
	{
		this.dojo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("TongPanel", "HxGangDojo", "RefreshQuality", this.dojo);
	}
	public virtual void DChallenge(object _v)
	{
		this.dojo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("TongPanel", "HxGangDojo", "Challenge", this.dojo);
	}
	public virtual void DRefuse(object _v)
	{
		this.team = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("TongPanel", "HxGangDojo", "Refuse", this.team);
	}
	public virtual void DAskTeam(object _v)
	{
		this.team = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("TongPanel", "HxGangDojo", "AskTeam", this.team);
	}
	public virtual void DAddTeam(object _v)
	{
		this.team = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("TongPanel", "HxGangDojo", "AddTeam", this.team);
	}
	public virtual void DAddList(object _v)
	{
		this.dojo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.Out("TongPanel", "HxGangDojo", "AddList", this.dojo);
	}
	public virtual void Out(string node, string from, string things, object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
}

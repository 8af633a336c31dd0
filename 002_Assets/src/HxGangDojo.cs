/*
 * Passes guild dojo replies from the server to the HxGangDojo page of the TongPanel window. Each D
 * handler takes the reply's content and sends it on with a command of the same name. Init,
 * RefreshQuality, Challenge and AddList keep it in dojo; Help, Refuse, AskTeam and AddTeam keep it
 * in team. It keeps no static instance; HxGangPanel holds one as its Dojo field.
 */
using System;
using haxe.lang;

public class HxGangDojo : global::haxe.lang.HxObject
{
	public object root;
	/// <summary>
	/// The latest dojo-wide reply; each handler that writes this field replaces the previous value.
	/// </summary>
	public object dojo;
	/// <summary>
	/// The latest team reply, replaced in the same way by each team handler.
	/// </summary>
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
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangDojo", "Init", this.dojo);
	}
	public virtual void DHelp(object _v)
	{
		this.team = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangDojo", "Help", this.team);
	}
	public virtual void DRefreshQuality(object _v)
	{
		this.dojo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangDojo", "RefreshQuality", this.dojo);
	}
	public virtual void DChallenge(object _v)
	{
		this.dojo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangDojo", "Challenge", this.dojo);
	}
	public virtual void DRefuse(object _v)
	{
		this.team = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangDojo", "Refuse", this.team);
	}
	public virtual void DAskTeam(object _v)
	{
		this.team = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangDojo", "AskTeam", this.team);
	}
	public virtual void DAddTeam(object _v)
	{
		this.team = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangDojo", "AddTeam", this.team);
	}
	public virtual void DAddList(object _v)
	{
		this.dojo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangDojo", "AddList", this.dojo);
	}
}

/*
 * Opens the battle-array window and closes it on request. MenuOpen hands this object to HxCreate
 * with the WIN_BattleArray id. UICreated sends Show and then Init with HxLineupControl's page
 * info. event_in handles only Hide, and HxLineupControl's own event_in takes the moves made in
 * this window.
 */
using System;
using haxe.lang;

// The battle-array window (WIN_BattleArray): opens from the menu with the line-up's page (HxLineupControl) and closes.
public class HxLineUp : global::haxe.lang.HxObject
{
	public static global::HxLineUp m_instance;
	public object root;
	public HxLineUp()
	{
		global::HxLineUp.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxLineUp __temp_me)
	{
	}
	public static global::HxLineUp instance()
	{
		if (global::HxLineUp.m_instance == null)
		{
			global::HxLineUp.m_instance = new global::HxLineUp();
		}
		return global::HxLineUp.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_BattleArray})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Battle_Array", "HxBattle_Array", "Show", null);
		// The page info is read once, at creation; later line-up changes reach the window as
		// Update from HxLineupControl.DgetLineupData.
		global::haxe.root.HxMain.Out(this.root, "Battle_Array", "HxBattle_Array", "Init", global::HxLineupControl.instance().getPageInfo());
	}
	public virtual void event_in(object _v)
	{
		// Node and event name must both match; other Battle_Array events pass through here
		// unhandled.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Battle_Array") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "Battle_Array", "HxBattle_Array", "Hide", null);
		}
	}
}

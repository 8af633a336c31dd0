/*
 * Runs the ranking window from one shared, lazily made instance. Opening asks for the level list
 * first. Each tab event sends the request that sits at the same index in Codes as its name in
 * Tags. Each reply goes through CodeReceive, which keeps it in rank and sends its rows to the
 * window under the reply's Tag. Search works on that stored reply, so a search before any reply
 * does nothing.
 */
using System;
using haxe.lang;

public class HxRanking : global::haxe.lang.HxObject
{
	public static global::HxRanking m_instance;
	public object root;
	/// <summary>
	/// The last list reply, with a Tag and its rows under content.content.
	/// </summary>
	public object rank;
	public HxRanking()
	{
		global::HxRanking.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxRanking __temp_me)
	{
	}
	public static global::HxRanking instance()
	{
		if (global::HxRanking.m_instance == null)
		{
			global::HxRanking.m_instance = new global::HxRanking();
		}
		return global::HxRanking.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Ranking})), default(global::haxe.lang.Null<bool>));
	}
	// The list tabs (each list's Tag, as CodeReceive names it, and its request), the close and a row's player.
	public static string[] Tags = new string[]{"Level", "Gather", "Hero", "Press", "Pk", "Thegang", "Putdown", "War"};
	/// <summary>
	/// Must keep the same length and order as Tags: the tag "Hero" at index 2 sends U_QUALITY_RANK.
	/// </summary>
	public static string[] Codes = new string[]{global::HxMessageCode.U_LEVEL_RANK, global::HxMessageCode.U_LEGEND_RANK, global::HxMessageCode.U_QUALITY_RANK, global::HxMessageCode.U_TOLLGATE_RANK, global::HxMessageCode.U_RACE_RANK, global::HxMessageCode.U_GANG_RANK, global::HxMessageCode.U_SUPRESS_RANK, global::HxMessageCode.U_Gordon_RANK};
	public virtual void event_in(object _v)
	{
		// Events for any other node are ignored.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Ranking")) return;
		string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		// Search, Right_Click and Hide are checked before the tabs, so a tab cannot use those
		// names.
		if (name == "Search") this.Search(global::haxe.lang.Runtime.toString(param));
		else if (name == "Right_Click") global::HxWatchHero.Watch(param);
		else if (name == "Hide") global::haxe.root.HxMain.Out(this.root, "Ranking", "HxRankingAceept", "Hide", null);
		else if (global::System.Array.IndexOf(Tags, name) >= 0) global::HxMessage.send(Codes[global::System.Array.IndexOf(Tags, name)], null);
	}
	// The rows of the list shown whose name (a row's second value) is the one searched, or the notice that there is none.
	public virtual void Search(string name)
	{
		// There is nothing to search until a list has arrived.
		if (this.rank == null) return;
		global::Array rows = (global::Array)global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.rank, "content", 427265337, true), "content", 427265337, true);
		global::Array<object> found = new global::Array<object>();
		// Each row is cast to Array and matched on exact string equality of its index 1. Matches
		// go out under the stored Tag, so the window redraws that tab with only them.
		foreach (object row in rows) if (global::haxe.lang.Runtime.toString(((global::Array)row)[1]) == name) found.push(row);
		if (found.length == 0) global::HxMessageManager.Notice(global::HxTEXT.OneString(379), null);
		else global::haxe.root.HxMain.Out(this.root, "Ranking", "HxRankingAceept", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.rank, "Tag", 4198970, true)), found);
	}
	public virtual void UICreated(object Mark)
	{
		// The level list is asked for on opening, the same request the Level tab sends.
		global::HxMessage.send(global::HxMessageCode.U_LEVEL_RANK, null);
	}
	public virtual void CodeReceive(object rank)
	{
		// Kept for Search before the window sees it.
		this.rank = rank;
		global::haxe.root.HxMain.Out(this.root, "Ranking", "HxRankingAceept", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rank, "Tag", 4198970, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(rank, "content", 427265337, true), "content", 427265337, true));
	}
}

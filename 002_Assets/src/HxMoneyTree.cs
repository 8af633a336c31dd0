/*
 * Drives the money tree window from one shared, lazily made instance. MenuOpen asks HxCreate for
 * the window, and UICreated sends the init request and shows it. Replies come in through
 * DrefreshMoneyTree and DbeginMoneyTree, which keep the latest content in tree and redraw through
 * treeOut. A shake starts in event_in: unless notTip is set, it first shows a system tip with the
 * price and sends the buy request only when the tip is confirmed with Sure. price and treeOut read
 * tree, so a reply must have arrived before either runs.
 */
using System;
using haxe.lang;

public class HxMoneyTree : global::haxe.lang.HxObject
{
	/// <summary>
	/// Built on the first call to instance() and returned by every later call.
	/// </summary>
	public static global::HxMoneyTree m_instance;
	/// <summary>
	/// Passed as the first argument of every HxMain.Out call here; nothing in this class sets it.
	/// </summary>
	public object root;
	// The role's money tree (41_1, 41_2): num the shakes left, gold a shake's price, copper what a shake gives.
	public object tree;
	// The shake's gold tip is not shown again (its tick box was ticked).
	public bool notTip;
	public HxMoneyTree()
	{
		global::HxMoneyTree.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxMoneyTree __temp_me)
	{
	}
	public static global::HxMoneyTree instance()
	{
		if (global::HxMoneyTree.m_instance == null)
		{
			global::HxMoneyTree.m_instance = new global::HxMoneyTree();
		}
		return global::HxMoneyTree.m_instance;
	}
	public virtual void MenuOpen()
	{
		// Hands this object and the money tree window id to HxCreate to build the window.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_MoneyTree})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		// Sends the init request with no payload, then shows the window; the counts only appear
		// once a reply reaches treeOut.
		global::HxMessage.send(global::HxMessageCode.U_INIT_MONEYTREE, null);
		global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxMoneyTree", "Show", null);
	}
	public virtual void DrefreshMoneyTree(object _v)
	{
		// Kept as the tree that price and treeOut read.
		this.tree = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.treeOut();
	}
	// A shake: the purse and the tree again, or its refusal (-1 no shakes left, -2 too little gold).
	public virtual void DbeginMoneyTree(object _v)
	{
		// Code 0 is success. Any other code posts a notice and leaves tree as it was: -2 picks
		// text 131, and -1 or any other nonzero code picks 344.
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (!global::haxe.lang.Runtime.eq(code, 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(global::haxe.lang.Runtime.eq(code, -2) ? 131 : 344), null);
			return;
		}
		this.tree = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The purse from the reply updates the role's money before the window hears of the
		// success.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.tree, "purse", 1250808991, true));
		global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxMoneyTree", "HangSuccess", this.tree);
		this.treeOut();
	}
	// The window's shakes left and what a shake gives for what.
	public virtual void treeOut()
	{
		// Builds the window's Init from num and text 1331. For example, with copper 500 and gold
		// 10, the text's $X becomes 500 and its $Y becomes 10.
		object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3905062, 148226362}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.tree, "num", 5496390, true), this.price(1331)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxMoneyTree", "Init", info);
	}
	public virtual string price(int text)
	{
		// Reads copper and gold from tree on each call, so the text follows the last reply.
		return global::HxTEXT.OneString(text).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.getField(this.tree, "copper", 1227642649, true))).Replace("$Y", global::Std.@string(global::haxe.lang.Runtime.getField(this.tree, "gold", 1147769504, true)));
	}
	// The window's shake (asked first with the gold it costs, unless ticked off), its close; the tip's answer.
	public virtual void event_in(object _v)
	{
		// Events for any other node are ignored.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "MoneyTree"))
		{
			return;
		}
		object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		object func = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		// Hide only closes the window; notTip stays as it was.
		if (global::haxe.lang.Runtime.eq(from, "UIMoneyTree") && global::haxe.lang.Runtime.eq(func, "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxMoneyTree", "Hide", null);
		}
		else if (global::haxe.lang.Runtime.eq(from, "UIMoneyTree") && global::haxe.lang.Runtime.eq(func, "Hang") && this.notTip)
		{
			// Reached only when notTip is true, so the buy goes out without asking.
			global::HxMessage.send(global::HxMessageCode.U_MONEYTREE_BUY, null);
		}
		else if (global::haxe.lang.Runtime.eq(from, "UIMoneyTree") && global::haxe.lang.Runtime.eq(func, "Hang"))
		{
			// Without the tick, a system tip asks first with price text 1332 and a true second
			// field; its answer comes back as a UISystemTip event.
			object tip = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{605017196, 1417935729}), new global::Array<object>(new object[]{this.price(1332), true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxSystemTip", "SystemTipShow", tip);
		}
		else if (global::haxe.lang.Runtime.eq(from, "UISystemTip"))
		{
			// Any tip answer hides the tip, but only Sure buys.
			global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxSystemTip", "Hide", null);
			if (global::haxe.lang.Runtime.eq(func, "Sure"))
			{
				// notTip becomes true only when EventParam equals true, so a Sure without the tick
				// sets it back to false.
				this.notTip = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), true);
				global::HxMessage.send(global::HxMessageCode.U_MONEYTREE_BUY, null);
			}
		}
	}
}

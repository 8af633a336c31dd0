/*
 * Keeps the limited-time activity list (limit) for its window and marks whether a fetch came from
 * login. getLimitAct sets that flag and asks the server. The reply stores the list and, for a
 * login fetch only, pushes a menu entry once. Receive clicks send a claim, and the claim's reply
 * removes that reward from the kept list before redrawing. DrefreshLimit replaces the list, and
 * MenuOpen with UICreated shows whatever list is held at the time.
 */
using System;
using haxe.lang;

public class HxLimitActivity : global::haxe.lang.HxObject
{
	public static global::HxLimitActivity m_instance;
	public object root;
	/// <summary>
	/// Array of entries, each with an "activity" array of rewards carrying configId. Replaced by
	/// DgetLimitActivity and DrefreshLimit, edited in place by DreceiveLimitActivity; null until
	/// the first reply.
	/// </summary>
	public object limit;
	/// <summary>
	/// Set by getLimitAct and cleared by the next list reply, so only that reply pushes the menu
	/// entry.
	/// </summary>
	public bool login;
	public HxLimitActivity()
	{
		global::HxLimitActivity.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxLimitActivity __temp_me)
	{
	}
	public static global::HxLimitActivity instance()
	{
		if (global::HxLimitActivity.m_instance == null)
		{
			global::HxLimitActivity.m_instance = new global::HxLimitActivity();
		}
		return global::HxLimitActivity.m_instance;
	}
	public virtual void getLimitAct(global::haxe.lang.Null<bool> login)
	{
		// A Null with no value counts as false.
		this.login = login.hasValue && login.@value;
		global::HxMessage.send(global::HxMessageCode.U_GET_LIMITACTIVITY, null);
	}
	public virtual void DgetLimitActivity(object _v)
	{
		this.limit = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if (this.login)
		{
			this.login = false;
			// Pushes "LimitActivity,52" into menu slot 1 when the reply's code is 0, otherwise an
			// empty string.
			global::HxMainMenu.instance().pushMenu(1, global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0) ? "LimitActivity,52" : "");
		}
	}
	// A received reward leaves its activity's list, in the list the window shows, which it then shows again.
	public virtual void DreceiveLimitActivity(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(596), null);
			return;
		}
		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Edited in place, so a window opened later also shows the list without the received
		// reward.
		global::Array list = (global::Array) (this.limit);
		for (int i = 0; i < list.length; i++)
		{
			global::Array<object> rewards = (global::Array<object>) (global::Reflect.field(list[i], "activity"));
			// The loop runs backwards so that splice does not shift an unvisited element; with
			// rewards [A, B] both matching, j=1 removes B and then j=0 removes A. Every reward
			// with the same configId is removed, in every entry.
			for (int j = rewards.length - 1; j >= 0; j--)
			{
				if (global::haxe.lang.Runtime.eq(global::Reflect.field(rewards[j], "configId"), global::Reflect.field(content, "configId")))
				{
					rewards.splice(j, 1);
				}
			}
		}
		global::HxRoleUser.instance().refreshPurse(global::Reflect.field(content, "purse"));
		global::HxMessageManager.Notice(global::HxTEXT.OneString(40), null);
		global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "refresh", this.limit);
	}
	public virtual void event_in(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "LimitActivity"))
		{
			return;
		}
		object func = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		if (global::haxe.lang.Runtime.eq(func, "Receive"))
		{
			// configId is quoted, so a parameter of 7 is sent as {"configId":"7"}.
			global::HxMessage.send(global::HxMessageCode.U_RECEIVE_LIMITACTIVITY, "{\"configId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) + "\"}");
		}
		else if (global::haxe.lang.Runtime.eq(func, "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "hide", null);
		}
	}
	public virtual void DrefreshLimit(object _v)
	{
		this.limit = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "refresh", this.limit);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_LimitActivity})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "show", null);
		// Show first, then init with the kept list, which is null if no reply has arrived yet.
		global::haxe.root.HxMain.Out(this.root, "LimitActivity", "HxLimitActivity", "init", this.limit);
	}
}

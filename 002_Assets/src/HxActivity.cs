/*
 * Keeps one shared record of the role's activities and pushes it to the activity window. Each
 * reply handler takes the reply's content field as the new record and sends it to the view as
 * Init. MenuOpen creates the window, and UICreated then shows it and sends whatever record is
 * held, which is still null if no reply has come yet.
 */
using System;
using haxe.lang;

public class HxActivity : global::haxe.lang.HxObject
{
	/// <summary>
	/// Created lazily by instance(), so every caller shares this one object.
	/// </summary>
	public static global::HxActivity m_instance;
	public object root;
	public static string GANG_ESCORT = "GangEscort";
	public static int STATUS_OPEN = 1;
	public static int STATUS_END = 0;
	public object activity;
	/// <summary>
	/// Maps an activity type string, such as GANG_ESCORT, to STATUS_OPEN or STATUS_END.
	/// </summary>
	public object statuses = new global::haxe.lang.DynamicObject();
	public bool autoJoin;
	public HxActivity()
	{
		global::HxActivity.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxActivity __temp_me)
	{
	}
	public static global::HxActivity instance()
	{
		if (global::HxActivity.m_instance == null)
		{
			global::HxActivity.m_instance = new global::HxActivity();
		}
		return global::HxActivity.m_instance;
	}
	public virtual void initPvptoken()
	{
		// Sends no body; the activity list arrives later through a reply handler, not as a return
		// value.
		global::HxMessage.send(global::HxMessageCode.U_ACTIVITY_INIT, null);
	}
	public virtual void DinitPvptoken(object _v)
	{
		this.activity = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Init", this.activity);
	}
	public virtual void DrefreshActivity(object _v)
	{
		this.activity = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Init", this.activity);
	}
	public virtual void DgetNewActivity(object _v)
	{
		this.activity = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Init", this.activity);
	}
	// The answer to joining an activity: the list again, the joined one now joined automatically.
	public virtual void DgetPvptoken(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		// Any nonzero code is a refusal: -2 shows text 1313, every other code shows text 596, and
		// the stored record stays unchanged.
		if (!global::haxe.lang.Runtime.eq(code, 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(global::haxe.lang.Runtime.eq(code, -2) ? 1313 : 596), null);
			return;
		}
		global::HxMessageManager.Notice(global::HxTEXT.OneString(1312), null);
		// On success the same reply is passed on, so its content replaces the record and the view
		// is refreshed.
		this.DinitPvptoken(_v);
	}
	// The activity list's events: an activity joined from the auto-join pop-up (its id), the window closed.
	public virtual void event_in(object _v)
	{
		// Events from any other node or sender are ignored.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Activity") || !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIActivity"))
		{
			return;
		}
		object func = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		if (global::haxe.lang.Runtime.eq(func, "Join"))
		{
			// EventParam is turned into text and placed between quotes in the JSON body by plain
			// concatenation.
			global::HxMessage.send(global::HxMessageCode.U_GET_PVETOKEN, "{\"huodongId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) + "\"}");
		}
		else if (global::haxe.lang.Runtime.eq(func, "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Hide", null);
		}
	}
	public virtual void setActivityStatus(string type, int status)
	{
		// The field hash is computed from the type name, so any string becomes a key, and setting
		// the same type again overwrites it.
		global::haxe.lang.Runtime.setField(this.statuses, type, global::haxe.lang.FieldLookup.hash(type), status);
		// The whole statuses object is sent each time, not only the entry that changed.
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Status", this.statuses);
	}
	public virtual void setAutoJoin(bool isAuto)
	{
		this.autoJoin = isAuto;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Activity})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "Activity", "HxActivity", "Init", this.activity);
	}
}

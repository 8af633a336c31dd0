/*
 * Lets the role join a guild or found one. ClickGang asks whether the role has a guild. When the
 * reply shows a positive gangId, the guild panel opens; otherwise page 1 of the guild list is
 * requested. The list reply either opens the list window or, while paging is set, redraws it in
 * place. event_in turns clicks in the list and the founding form into server requests, and the D_
 * handlers keep each reply in gang, gangList or invite and pass it to the window or to
 * HxGangPanel.
 */
using System;
using haxe.lang;

public class HxFoundGang : global::haxe.lang.HxObject
{
	public static global::HxFoundGang m_instance;
	public object root;
	public object gang;
	public object gangList;
	public object invite;
	/// <summary>
	/// Set by a page turn and cleared by the next list reply, so that reply redraws the open list
	/// instead of creating a second window.
	/// </summary>
	public bool paging;
	public HxFoundGang()
	{
		global::HxFoundGang.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxFoundGang __temp_me)
	{
	}
	public static global::HxFoundGang instance()
	{
		if (global::HxFoundGang.m_instance == null)
		{
			global::HxFoundGang.m_instance = new global::HxFoundGang();
		}
		return global::HxFoundGang.m_instance;
	}
	public virtual void ClickGang()
	{
		global::HxMessage.send(global::HxMessageCode.U_CLICK_GANG, null);
	}
	public virtual void DClickGangBtnRst(object _v)
	{
		this.gang = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Example: a gangId of 0 falls through to the guild list, while 15 opens the panel.
		if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.gang, "gangId", 1369722766, true)) > 0)
		{
			global::HxGangPanel.instance().MenuOpen();
		}
		else
		{
			global::HxMessage.send(global::HxMessageCode.U_NO_GANG_LIST, "{\"page\":1}");
		}
	}
	// The guilds' list (Items, ItemsLength, MaxPage, StartPage): the window opens on it, or a turned page shows it.
	public virtual void D_NakeOpenWindow(object _v)
	{
		this.gangList = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if (this.paging)
		{
			this.paging = false;
			global::haxe.root.HxMain.Out(this.root, "Gang", "HxGangAskIn", "Init", this.gangList);
			return;
		}
		// First list reply: the guild window is created. UICreated inits and shows the list from
		// gangList, which is why gangList is stored above before the window is created.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Tong})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Gang", "HxGangAskIn", "Init", this.gangList);
		global::haxe.root.HxMain.Out(this.root, "Gang", "HxGangAskIn", "Show", null);
	}
	// The guild window's close (Menu/Hide/UITongPanel): the window goes, whichever page it shows.
	public virtual void ClosePanel()
	{
		global::haxe.root.HxMain.Out(this.root, "Gang", "HxGangAskIn", "Hide", 0);
	}
	// The list's apply buttons (Operate 1 apply, 2 take back), its turned pages and the founding of a guild (a name,
	// for copper or for gold as Tong_Multi_Choice picked).
	public virtual void event_in(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Gang"))
		{
			return;
		}
		object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		if (global::haxe.lang.Runtime.eq(from, "UIGangAskIn") && global::haxe.lang.Runtime.eq(things, "Apply"))
		{
			// Both ids go into the JSON as integers; Operate passes through as the list gave it, 1
			// to apply and 2 to take back.
			global::HxMessage.send(global::HxMessageCode.U_ASKFOR_GANG, "{\"gangId\":" + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "GangId", 104383406, true)) + ",\"operate\":" + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Operate", 271907044, true)) + "}");
		}
		else if (global::haxe.lang.Runtime.eq(from, "UIGangAskIn") && global::haxe.lang.Runtime.eq(things, "ChangePage"))
		{
			this.paging = true;
			global::HxMessage.send(global::HxMessageCode.U_NO_GANG_LIST, "{\"page\":" + global::haxe.lang.Runtime.toInt(param) + "}");
		}
		else if (global::haxe.lang.Runtime.eq(from, "UIGangCreate") && global::haxe.lang.Runtime.eq(things, "Create"))
		{
			string name = global::Std.@string(global::haxe.lang.Runtime.getField(param, "Name", 869834347, true));
			// An empty name, or one that came out as the text "null", is refused with notice 2601
			// and nothing is sent.
			if (name == "" || name == "null")
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(2601), null);
				return;
			}
			// type is 2 only when Choice equals "Gold"; any other choice, or none, sends 1. The
			// name is pasted between quotes exactly as typed.
			global::HxMessage.send(global::HxMessageCode.U_FOUND_GANG, "{\"name\":\"" + name + "\",\"type\":" + (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(param, "Choice", 1967403905, true), "Gold") ? 2 : 1) + "}");
		}
	}
	// Founded: the purse pays and the window turns to the guild's panel; else what stood in the way.
	public virtual void D_CreateGang(object _v)
	{
		this.gang = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		int code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true));
		if (code == 0)
		{
			// On success, the reply's purse and gangId update the role before the panel opens, so
			// the panel starts from the new guild.
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.gang, "purse", 1250808991, true));
			global::HxRoleUser.instance().setgangId(global::Std.@string(global::haxe.lang.Runtime.getField(this.gang, "gangId", 1369722766, true)));
			global::HxGangPanel.instance().UICreated(null);
		}
		else
		{
			// Codes -3, -4 and -6 map to texts 2602, 2603 and 2604; any other failing code, say
			// -1, shows text 874.
			global::HxMessageManager.Notice(global::HxTEXT.OneString((code == -3) ? 2602 : (code == -4) ? 2603 : (code == -6) ? 2604 : 874), null);
		}
	}
	// The guild's button of that rank shows whether the role may apply (Rank, Status).
	public virtual void D_ApplyGang(object _v)
	{
		this.gang = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Gang", "HxGangAskIn", "ChangeBtn", this.gang);
	}
	/// <summary>
	/// D_AnswerApplyGang and D_RECIVE_INVITE_INFO share the invite field, so whichever reply comes
	/// later overwrites the earlier one.
	/// </summary>
	public virtual void D_AnswerApplyGang(object _v)
	{
		this.invite = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongInvite", "HxFoundGang", "Answer", this.invite);
	}
	public virtual void D_RECIVE_INVITE_INFO(object _v)
	{
		this.invite = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongInvite", "HxFoundGang", "Show", this.invite);
	}
	// The guild took the role in: the open window turns to the guild's panel.
	public virtual void D_ENTER_GANG(object _v)
	{
		this.gang = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The gangId is stored on the role as a string.
		global::HxRoleUser.instance().setgangId(global::Std.@string(global::haxe.lang.Runtime.getField(this.gang, "gangId", 1369722766, true)));
		global::HxGangPanel.instance().UICreated(null);
	}
}

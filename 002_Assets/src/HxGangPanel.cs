/*
 * Runs the guild panel window: its info, members, notice, trends, WeiMing prestige, Muhon and
 * salary parts, plus the answers to join requests. Requests leave through HxMessage.send, from the
 * public methods and from event_in, which turns the panel's clicks into requests. The D handlers
 * store each reply in a field and mostly forward it to the TongPanel window. baseInfo and
 * m_gangLevl follow the role's guild and are cleared on leaving or dismissal. The prestige page
 * takes two steps: getGangRenownByArea remembers the area and whether to show it, then
 * DGetGangRenown hands that area to the world map control.
 */
using System;
using haxe.lang;

public class HxGangPanel : global::haxe.lang.HxObject
{
	public static global::HxGangPanel m_instance;
	public object root;
	/// <summary>
	/// One dojo relay, made together with the panel and kept for its lifetime.
	/// </summary>
	public global::HxGangDojo Dojo = new global::HxGangDojo();
	public object config;
	public object baseInfo;
	public object personal;
	public object members;
	public object askList;
	public object notice;
	public object trends;
	public object muhon;
	public object renown;
	public object result;
	/// <summary>
	/// Guild level from the last check or base info reply; it is reset to 0 after leaving or
	/// dismissal.
	/// </summary>
	public int m_gangLevl;
	// The prestige page: the chapter asked for, and whether the renown that comes is for the page.
	public int renownArea;
	public bool renownShow;
	/// <summary>
	/// Gate id of the last Activation click, kept so the activation reply can name that gate in its
	/// notice.
	/// </summary>
	public string activating;
	public HxGangPanel()
	{
		global::HxGangPanel.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGangPanel __temp_me)
	{
	}
	public static global::HxGangPanel instance()
	{
		if (global::HxGangPanel.m_instance == null)
		{
			global::HxGangPanel.m_instance = new global::HxGangPanel();
		}
		return global::HxGangPanel.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void checkGang()
	{
		global::HxMessage.send(global::HxMessageCode.U_CHECK_GANG, null);
	}
	public virtual void initGangBaseInfo()
	{
		global::HxMessage.send(global::HxMessageCode.U_PERSONAL_GANG_INFO, null);
	}
	public virtual void UGetGangNotice()
	{
		global::HxMessage.send(global::HxMessageCode.U_GANG_NOTICE, null);
	}
	public virtual void UInviteGang(string name)
	{
		global::HxMessage.send(global::HxMessageCode.U_INVITE_GANG, "{\"name\":\"" + name + "\"}");
	}
	/// <summary>
	/// Any given type, even 0, sets renownShow, so the reply opens the page; leaving it out fetches
	/// the renown silently. The area id goes quoted: area 3 sends {"areaId":"3"}.
	/// </summary>
	public virtual void getGangRenownByArea(int areaId, global::haxe.lang.Null<int> type)
	{
		this.renownArea = areaId;
		this.renownShow = type.hasValue;
		global::HxMessage.send(global::HxMessageCode.U_GANG_RENOWN, "{\"areaId\":\"" + areaId + "\"}");
	}
	public virtual void DCheckGang(object _v)
	{
		this.baseInfo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Stores the guild and its level silently, with no window output, unlike DGetGangBaseInfo.
		this.m_gangLevl = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.baseInfo, "level", 1919096196, true));
	}
	public virtual void DGetGangBaseInfo(object _v)
	{
		// A failing reply leaves the previous baseInfo and level in place.
		if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) != 0)
		{
			return;
		}
		this.baseInfo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.m_gangLevl = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.baseInfo, "level", 1919096196, true));
		// Text 2605 gets the guild name for $N, the level for $L and the master for $M. $C below
		// becomes members over the maximum, so 12 and 30 give "12/30".
		string info = global::HxTEXT.OneString(2605).Replace("$N", global::Std.@string(global::haxe.lang.Runtime.getField(this.baseInfo, "name", 1224700491, true))).Replace("$L", global::Std.@string(this.m_gangLevl)).Replace("$M", global::Std.@string(global::haxe.lang.Runtime.getField(this.baseInfo, "master", 991985826, true)));
		info = info.Replace("$C", global::Std.@string(global::haxe.lang.Runtime.getField(this.baseInfo, "members", 443559129, true)) + "/" + global::Std.@string(global::haxe.lang.Runtime.getField(this.baseInfo, "maxMembers", 76850837, true)));
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxTongInfo", "Init", "<s:0.042><c:ffffff>" + info);
	}
	// The guild's window from the menu.
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Tong})), default(global::haxe.lang.Null<bool>));
	}
	// The window shows the guild's panel (also once the role founds or joins a guild) on its info page.
	public virtual void UICreated(object Mark)
	{
		// Order matters. The guild list is hidden and the panel shown before the info tab. Only
		// then are the base info and notice requested, and their replies fill that tab.
		this.GangPanelOut(new global::haxe.lang.Null<int>(3, true), null);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxTongInfo", "Show", null);
		this.initGangBaseInfo();
		this.UGetGangNotice();
	}
	// 3 shows the panel (the list of guilds to join leaves it), 4 closes the window.
	public virtual void GangPanelOut(global::haxe.lang.Null<int> mark, object param)
	{
		// mark.@value is read without a hasValue check. 3 shows the panel and any other value
		// hides it, so the 4 sent by the leave handlers closes it.
		if (mark.@value == 3)
		{
			// The guild list is hidden with 1 here, while the list's own close sends 0.
			global::haxe.root.HxMain.Out(this.root, "Gang", "HxGangAskIn", "Hide", 1);
		}
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxTongPanel", (mark.@value == 3) ? "Show" : "Hide", param);
	}
	// The panel's tabs, the prestige page's gates (their info, activation, the chapter turned) and the answers to
	// those who ask to join (Agree or Refuse).
	public virtual void event_in(object _v)
	{
		object node = global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true);
		object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		// Join-request answers come from the Gang node, so they are handled before the TongPanel
		// check below returns.
		if (global::haxe.lang.Runtime.eq(node, "Gang") && global::haxe.lang.Runtime.eq(from, "UIGangApply"))
		{
			// Agree sends operate 1; any other things name, Refuse included, sends 2.
			global::HxMessage.send(global::HxMessageCode.U_JOIN_MEMBER, "{\"playerId\":" + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "PlayerId", 570769852, true)) + ",\"operate\":" + (global::haxe.lang.Runtime.eq(things, "Agree") ? 1 : 2) + "}");
		}
		if (!global::haxe.lang.Runtime.eq(node, "TongPanel"))
		{
			return;
		}
		if (global::haxe.lang.Runtime.eq(things, "Show"))
		{
			if (global::haxe.lang.Runtime.eq(from, "UITongInfo"))
			{
				global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxTongInfo", "Show", null);
				this.initGangBaseInfo();
			}
			else if (global::haxe.lang.Runtime.eq(from, "UIWeiMing"))
			{
				// The WeiMing tab opens at the highest stage index the tollgate manager reports. A
				// type is passed so that the reply shows the page.
				this.getGangRenownByArea(global::HxTollgateManager.instance().GetMaxStageIndex(), new global::haxe.lang.Null<int>(1, true));
			}
			else if (global::haxe.lang.Runtime.eq(from, "UIWuhon"))
			{
				global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxWuhon", "Show", null);
			}
			else if (global::haxe.lang.Runtime.eq(from, "UIDoJo"))
			{
				global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxDoJo", "Show", null);
			}
			else if (global::haxe.lang.Runtime.eq(from, "UIDynamic"))
			{
				global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxDynamic", "Show", null);
				// The dynamic tab asks for both the applicants and the trends at once.
				global::HxMessage.send(global::HxMessageCode.U_ASKFOR_LIST, null);
				global::HxMessage.send(global::HxMessageCode.U_GANG_TRENDS, null);
			}
			else if (global::haxe.lang.Runtime.eq(from, "UIGangEscort"))
			{
				global::net.sybenex.gc.HxGangEscort.instance().initEscort(false);
			}
		}
		else if (global::haxe.lang.Runtime.eq(things, "CheckGateInfo"))
		{
			object gate = this.gateRenown(global::Std.@string(param));
			string name = global::HxWorldMapControl.getGateName(global::HxTollgateManager.instance().getTollgateByGateId(global::Std.@string(param)).getName());
			// An activated value of exactly true shows text 2609; anything else shows 2610.
			string state = global::HxTEXT.OneString(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(gate, "activated", 283910481, true), true) ? 2609 : 2610);
			// The box shows the gate's name, then its description, then its state, each separated
			// by <n>.
			global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxWeiMing", "CheckGateInfo", "<s:0.042><c:ffff00>" + name + "<n><c:ffffff>" + global::Std.@string(global::haxe.lang.Runtime.getField(gate, "des", 4995538, true)) + "<n>" + state);
		}
		else if (global::haxe.lang.Runtime.eq(things, "Activation"))
		{
			// Remembered before sending, because the activation reply is matched to its gate only
			// through this field.
			this.activating = global::Std.@string(param);
			global::HxMessage.send(global::HxMessageCode.U_ACTIVATE_RENOWN, "{\"gateId\":\"" + global::Std.@string(param) + "\"}");
		}
		else if (global::haxe.lang.Runtime.eq(things, "ChangePage"))
		{
			// A turned chapter reloads renown for that area and shows the page again.
			this.getGangRenownByArea(global::haxe.lang.Runtime.toInt(param), new global::haxe.lang.Null<int>(1, true));
		}
		else if (global::haxe.lang.Runtime.eq(things, "Join"))
		{
			global::net.sybenex.gc.HxGangEscort.instance().Joincar();
		}
	}
	// A gate's prestige as the server keeps it (gateId, des, activated).
	public virtual object gateRenown(string gateId)
	{
		// Gates are looked up in the renown list from the last renown or activation reply; with no
		// reply yet, the search is skipped.
		global::Array gates = (this.renown == null) ? null : (global::Array)global::haxe.lang.Runtime.getField(this.renown, "renown", 87151563, true);
		for (int i = 0; gates != null && i < gates.length; i++)
		{
			// The first gate whose gateId equals the argument is returned, so any later duplicates
			// are never reached.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(gates[i], "gateId", 1436160710, true), gateId))
			{
				return gates[i];
			}
		}
		// When no gate matches, an empty object is returned instead of null, so callers read
		// activated and des from it without a null check.
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	// The prestige page: the chapter's gates from the world map, each with whether the guild activated its prestige.
	public virtual void weiMingOut(int areaId, global::Array<object> gates, global::Array<object> locked)
	{
		for (int i = 0; i < gates.length; i++)
		{
			bool activated = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.gateRenown(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gates[i], "GateId", 170821350, true))), "activated", 283910481, true), true);
			// Each gate object passed in is marked in place with Activation 1 or 0, so the
			// caller's array sees the change.
			global::haxe.lang.Runtime.setField(gates[i], "Activation", 879041718, activated ? 1 : 0);
		}
		// Init carries the area id, the marked gates and the locked list; Show follows it.
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxWeiMing", "Init", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{101909620, 49056719, 1664438198}), new global::Array<object>(new object[]{areaId, gates, locked}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxWeiMing", "Show", null);
	}
	public virtual void DGetPersonalInfo(object _v)
	{
		this.personal = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "PersonalInfo", this.personal);
	}
	public virtual void DGetMemberList(object _v)
	{
		this.members = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "MemberList", this.members);
	}
	/// <summary>
	/// Three replies (join results, the apply list and the apply setting) share askList, and each
	/// redraws MemberInfo.
	/// </summary>
	public virtual void DGetJoinMemberRst(object _v)
	{
		this.askList = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxDynamic", "MemberInfo", this.askList);
	}
	public virtual void DGetAskForList(object _v)
	{
		this.askList = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxDynamic", "MemberInfo", this.askList);
	}
	public virtual void DConfigApplay(object _v)
	{
		this.askList = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxDynamic", "MemberInfo", this.askList);
	}
	/// <summary>
	/// Removing a member and changing the leader both return a member list, which replaces members
	/// and is redrawn.
	/// </summary>
	public virtual void DOutMemberRes(object _v)
	{
		this.members = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "MemberList", this.members);
	}
	public virtual void DChangeLeaderRst(object _v)
	{
		this.members = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "MemberList", this.members);
	}
	/// <summary>
	/// A changed notice and a fetched notice are shown the same way, with the same prefix as the
	/// info text.
	/// </summary>
	public virtual void DChangeNotice(object _v)
	{
		this.notice = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxTongInfo", "Notice", "<s:0.042><c:ffffff>" + global::Std.@string(global::haxe.lang.Runtime.getField(this.notice, "notice", 834197528, true)));
	}
	public virtual void DGetNotice(object _v)
	{
		this.notice = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxTongInfo", "Notice", "<s:0.042><c:ffffff>" + global::Std.@string(global::haxe.lang.Runtime.getField(this.notice, "notice", 834197528, true)));
	}
	public virtual void DGetGangTrendsInfo(object _v)
	{
		this.trends = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::Array list = (global::Array)global::haxe.lang.Runtime.getField(this.trends, "trends", 1210734774, true);
		string text = "<s:0.042><c:ffffff>";
		// Each trend becomes a line: type "found" uses text 2606 and any other type 2607, with $X
		// replaced by the name. Lines after the first get a <n> before them, so two trends give
		// prefix, line, <n>, line. With no list, only the prefix is sent.
		for (int i = 0; list != null && i < list.length; i++)
		{
			text += ((i > 0) ? "<n>" : "") + global::HxTEXT.OneString(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(list[i], "type", 1292432058, true), "found") ? 2606 : 2607).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.getField(list[i], "name", 1224700491, true)));
		}
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxDynamic", "DynamicInfo", text);
	}
	/// <summary>
	/// Adding Muhon experience and fetching Muhon info both redraw the same Muhon view.
	/// </summary>
	public virtual void DGetAddMuhonExpRst(object _v)
	{
		this.muhon = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "Muhon", this.muhon);
	}
	public virtual void DGetMuhonInfo(object _v)
	{
		this.muhon = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "Muhon", this.muhon);
	}
	public virtual void DGetMuhonRankList(object _v)
	{
		this.muhon = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "MuhonRank", this.muhon);
	}
	public virtual void DGetGangRenown(object _v)
	{
		this.renown = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Only a request made with a type opens the page. The flag is cleared first, so a later
		// silent fetch stays silent.
		if (this.renownShow)
		{
			this.renownShow = false;
			global::HxWorldMapControl.instance().getCurrentMap(new global::haxe.lang.Null<int>(this.renownArea, true), new global::haxe.lang.Null<bool>(true, true));
		}
	}
	public virtual void DActiveRenownRst(object _v)
	{
		// A failed activation leaves renown and the page as they were.
		if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) != 0)
		{
			return;
		}
		this.renown = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Text 2608 names the gate by the description found under activating in the new renown.
		global::HxMessageManager.Notice(global::HxTEXT.OneString(2608).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.getField(this.gateRenown(this.activating), "des", 4995538, true))), null);
		// Asks the world map again for the remembered area, so the page redraws with the new
		// activation.
		global::HxWorldMapControl.instance().getCurrentMap(new global::haxe.lang.Null<int>(this.renownArea, true), new global::haxe.lang.Null<bool>(true, true));
	}
	public virtual void DGetSalaryRst(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "Salary", this.result);
	}
	// An invitation sent from the player pop-up is noticed, or why not (no guild of one's own, no such player).
	public virtual void DInviteGangRst(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		// Code 0 shows text 2640 with the invitee's name, -5 shows 875, and any other code shows
		// 379. The result goes to the window either way.
		global::HxMessageManager.Notice(global::haxe.lang.Runtime.eq(code, 0) ? global::HxTEXT.OneString(2640).Replace("$X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.result, "name", 1224700491, true))) : global::HxTEXT.OneString(global::haxe.lang.Runtime.eq(code, -5) ? 875 : 379), null);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "Invite", this.result);
	}
	/// <summary>
	/// An invitation arriving through chat only updates the window; no notice is shown.
	/// </summary>
	public virtual void DINVITE_IN_CHAT(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TongPanel", "HxGangPanel", "Invite", this.result);
	}
	public virtual void DGetOutGangRst(object _v)
	{
		// Leaving the guild clears its data and closes the window through mark 4.
		this.baseInfo = null;
		this.m_gangLevl = 0;
		this.GangPanelOut(new global::haxe.lang.Null<int>(4, true), null);
	}
	public virtual void DDismiss(object _v)
	{
		// Dismissal resets the same state as leaving.
		this.baseInfo = null;
		this.m_gangLevl = 0;
		this.GangPanelOut(new global::haxe.lang.Null<int>(4, true), null);
	}
	public virtual string getGateWeiMing(object tollgate, global::haxe.lang.Null<bool> tips)
	{
		object gate = this.gateRenown(global::Std.@string(tollgate));
		// Returns the description only for an activated gate and an empty string otherwise. The
		// tollgate is turned into a string before the lookup.
		return global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(gate, "activated", 283910481, true), true) ? global::Std.@string(global::haxe.lang.Runtime.getField(gate, "des", 4995538, true)) : "";
	}
	public virtual string getGangAddition()
	{
		// Returns an empty string when no base info is held or when it has no addition.
		object addition = (this.baseInfo == null) ? null : global::haxe.lang.Runtime.getField(this.baseInfo, "addition", 675245308, true);
		return (addition == null) ? "" : global::Std.@string(addition);
	}
}

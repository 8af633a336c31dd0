/*
 * Runs the settings window and three role purchases. MenuOpen asks HxCreate to build the window
 * with this object as its owner; UICreated then shows the page, and a Hide event from SettingPage
 * hides it. The reply handlers forward server content to the page. The three buy handlers share
 * Bought, which checks the reply code and refreshes the purse before the handler stores the new
 * count in HxRoleUser. All page output goes through Out to the SettingPage node.
 */
using System;
using haxe.lang;

public class HxSystemConfigure : global::haxe.lang.HxObject
{
	public static global::HxSystemConfigure m_instance;
	public object root;
	/// <summary>
	/// Stored by SetShield; not read in this class.
	/// </summary>
	public bool shield;
	/// <summary>
	/// Stored as given by DataReady.
	/// </summary>
	public global::Array<object> userConfig;
	/// <summary>
	/// The content of the last area-detail reply, kept after it is sent to the account page.
	/// </summary>
	public object areaDetail;
	public HxSystemConfigure()
	{
		global::HxSystemConfigure.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxSystemConfigure __temp_me)
	{
	}
	public static global::HxSystemConfigure instance()
	{
		if (global::HxSystemConfigure.m_instance == null)
		{
			global::HxSystemConfigure.m_instance = new global::HxSystemConfigure();
		}
		return global::HxSystemConfigure.m_instance;
	}
	public virtual void MenuOpen()
	{
		// Puts this object in as Own, so HxCreate's event_in can call UICreated here, with the
		// settings window id as a numeric field.
		object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Setting) )}));
		global::HxCreate.Create(data, default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		// Runs when HxCreate reports the window built, so the page is shown only once the window
		// exists.
		this.Out("HxSettingPage", "Show", null);
	}
	public virtual void event_in(object _v)
	{
		// Reacts only to a Hide from SettingPage; every other event is ignored.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "SettingPage") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
		{
			this.Out("HxSettingPage", "Hide", null);
		}
	}
	public virtual void SetShield(bool _shield)
	{
		this.shield = _shield;
	}
	public virtual void DataReady(global::haxe.lang.Null<bool> isInit, global::Array<object> param)
	{
		this.userConfig = param;
	}
	public virtual void refreshUserInfo(global::haxe.lang.Null<int> type)
	{
		global::HxRoleUser user = global::HxRoleUser.instance();
		object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(info, "Name", global::haxe.lang.FieldLookup.hash("Name"), user.nickName);
		// Reads the current values from HxRoleUser, so exp and MaxExp match what HxExp shows.
		global::haxe.lang.Runtime.setField(info, "Level", global::haxe.lang.FieldLookup.hash("Level"), user.getLevel());
		global::haxe.lang.Runtime.setField(info, "Exp", global::haxe.lang.FieldLookup.hash("Exp"), user.exp);
		global::haxe.lang.Runtime.setField(info, "MaxExp", global::haxe.lang.FieldLookup.hash("MaxExp"), user.levelExp);
		global::haxe.lang.Runtime.setField(info, "Vip", global::haxe.lang.FieldLookup.hash("Vip"), user.getviplevel());
		this.Out("HxPersonInfo", "Refresh", info);
		// Also redraws the main info box with the same role data.
		user.InfoOut();
	}
	public virtual void D_areaDetail(object msg)
	{
		this.areaDetail = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		this.Out("HxAccountCenter", "AreaDetail", this.areaDetail);
	}
	public virtual void DCommitProblem(object msg)
	{
		// The page gets true when the reply code is 0, and false otherwise.
		this.Out("Feedback", "Commit", global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0));
	}
	public virtual void DCheckProblem(object msg)
	{
		this.Out("Feedback", "BugList", global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
	}
	public virtual void DRoleBuyHPPack(object msg)
	{
		// Bought runs first; the new HP pack count is stored only when it returns true.
		if (this.Bought(msg))
		{
			global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "hpPack", 1193902593, true)));
		}
	}
	public virtual void DRoleBuyTili(object msg)
	{
		if (this.Bought(msg))
		{
			global::HxRoleUser.instance().setpveToken(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "pveToken", 979046106, true)));
		}
	}
	public virtual void DRoleBuyNaili(object msg)
	{
		if (this.Bought(msg))
		{
			global::HxRoleUser.instance().setpvpToken(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "pvpToken", 541591279, true)));
		}
	}
	public virtual bool Bought(object msg)
	{
		// A code other than 0 shows text 596 and returns false, so the caller stores nothing. On
		// success, the purse is refreshed before the caller stores the new count.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(596), null);
			return false;
		}
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
		return true;
	}
	public virtual void Out(string from, string things, object param)
	{
		global::haxe.root.HxMain.Out(this.root, "SettingPage", from, things, param);
	}
}

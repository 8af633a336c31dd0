/*
 * Opens the service packs window from one shared, lazily made instance: MenuOpen asks HxCreate for
 * the window, and UICreated shows it and fills it with the activities HxOpenActivityManager last
 * stored.
 */
using System;
using haxe.lang;

public class HxOpenActivity : global::haxe.lang.HxObject
{
	public static global::HxOpenActivity m_instance;
	public object root;
	public HxOpenActivity()
	{
		global::HxOpenActivity.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxOpenActivity __temp_me)
	{
	}
	public static global::HxOpenActivity instance()
	{
		if (global::HxOpenActivity.m_instance == null)
		{
			global::HxOpenActivity.m_instance = new global::HxOpenActivity();
		}
		return global::HxOpenActivity.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ServicePacks})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "ServicePacks", "HxServicePacks", "Show", null);
		// No new request is sent, so the list is only as fresh as the manager's last reply and is
		// null if none has come.
		global::haxe.root.HxMain.Out(this.root, "ServicePacks", "HxServicePacks", "Init", global::HxOpenActivityManager.instance().activities);
	}
}

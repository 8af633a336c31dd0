/*
 * Confirm button for the escort-end window. On release it posts Double, then Hide, through
 * main_on_event. Each frame it copies the global click layer onto its GuiButton whenever that
 * layer has changed.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ChargeDartAccounts_Click : MonoBehaviour 
{
	public String MenuName;//哪个按钮
	private GuiButton GB_JS;//点击等级操作
	private int lastClickLayer;//上次的点击等级
	private int tempClickLayer;//临时点击等级
	
	public virtual void Awake()
	{
		// -1 differs from every layer value set in this document, so the first Update always syncs
		// the button.
		lastClickLayer = -1;
	}
	
	public virtual void on_release()
	{
		var clickedMenu = MenuName;
		if(clickedMenu == "Confirm")
		{
			haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
			Reflect.setField(ev, "EventType", "click");
			Reflect.setField(ev, "EventNode", "GangEscortEnd");
			Reflect.setField(ev, "EventFrom", "UIGangEscort");
			Reflect.setField(ev, "EventThingsName", "Double");
			Reflect.setField(ev, "EventParam", (String)null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
			
			haxe.lang.DynamicObject ev_2 = new haxe.lang.DynamicObject();
			Reflect.setField(ev_2, "EventType", "click");
			Reflect.setField(ev_2, "EventNode", "GangEscortEnd");
			Reflect.setField(ev_2, "EventFrom", "UIGangEscort");
			Reflect.setField(ev_2, "EventThingsName", "Hide");
			Reflect.setField(ev_2, "EventParam", (String)null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev_2);
		}
	}
	
	public virtual void Update()
	{
		// Polling keeps the button in step with ClickLayer.NowClickLayer, which other windows
		// assign directly.
		if(ClickLayer.NowClickLayer != lastClickLayer)
		{
			lastClickLayer = ClickLayer.NowClickLayer;
			GB_JS = (GuiButton)gameObject.GetComponent(typeof(GuiButton));
			GB_JS.MyClickLayer = lastClickLayer;
		}
	}
}

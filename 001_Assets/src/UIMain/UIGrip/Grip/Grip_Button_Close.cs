/*
 * Closes the Grip view when released by posting two click events through the default
 * NotificationCenter: a Hide event for the Grip node on send_Click_Event, then a ClosePanel event
 * for the ManageUI node on main_on_event.
 */
using UnityEngine;
using haxe.lang;
using Boo.Lang;

[System.Serializable]
public class Grip_Button_Close : MonoBehaviour
{
	public Grip_Button_Close()
	{
	}

	public virtual void  on_release()
	{
		// 关闭 Grip
		
		DynamicObject EventBag = new DynamicObject();
		Reflect.setField(EventBag, "EventType", "click");
		Reflect.setField(EventBag, "EventNode", "Grip");
		Reflect.setField(EventBag, "EventFrom", "UIGrip");
		Reflect.setField(EventBag, "EventThingsName", "Hide");
		Reflect.setField(EventBag, "EventParam", null);
		// Grip is hidden first; closing the ManageUI panel is posted afterwards under a different
		// notification name.
		NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", EventBag);
		
		
		// 关闭 ManageUI
		
		DynamicObject EventBag_01 = new DynamicObject();
		Reflect.setField(EventBag_01, "EventType", "click");
		Reflect.setField(EventBag_01, "EventNode", "ManageUI");
		Reflect.setField(EventBag_01, "EventFrom", "UIManage");
		Reflect.setField(EventBag_01, "EventThingsName", "ClosePanel");
		Reflect.setField(EventBag_01, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", EventBag_01);
		
	}

	public virtual void  Main()
	{
	}
}

using System;
using UnityEngine;

[System.Serializable]
public class ChargeDartAccounts_Confirm : MonoBehaviour 
{
	public Transform NameObj;
	
	/// <summary>
	/// One event object is created in the constructor and reused, so each release overwrites the
	/// same five fields before posting it again.
	/// </summary>
	haxe.lang.DynamicObject ev;
	public ChargeDartAccounts_Confirm()
	{
		ev = new haxe.lang.DynamicObject();
	}
	
	public virtual void on_release()
	{
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "GangEscortEnd");
		Reflect.setField(ev, "EventFrom", "UIGangEscort");
		Reflect.setField(ev, "EventThingsName", "Double");
		Reflect.setField(ev, "EventParam", (String)null);
		// Posts the event under the "main_on_event" name, with this component as sender.
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
		ClickLayer.NowClickLayer = 1;
	}
}

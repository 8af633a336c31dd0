using System;
using haxe.lang;
using UnityEngine;

// A button of the gem-inlay window that sends its EventThingsName to the gem panel (selling: Sell, SellSure; Wash).
[Serializable]
public class GemInlaid_Click_Event : MonoBehaviour
{
	public string EventThingsName;

	public virtual void on_release()
	{
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GemPanel");
		Reflect.setField(data, "EventFrom", "UIGemPanel");
		Reflect.setField(data, "EventThingsName", EventThingsName);
		Reflect.setField(data, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}

using System;
using haxe.lang;
using UnityEngine;

// A button of the sweep window and its pop-ups: posts Sweep/EventFrom/EventThingsName with EventParam (a list row's
// gate or drop, set by Sweep_Init), or, with a tick box (Hook, the tip's Sure), whether it is ticked.
[Serializable]
public class Sweep_Click_Event : MonoBehaviour
{
	public string EventFrom;

	public string EventThingsName;

	public string EventParam;

	public BlackShop_Gold_Sales_Hook_Btn Hook;

	public virtual void on_release()
	{
		DynamicObject obj = new DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "Sweep");
		Reflect.setField(obj, "EventFrom", EventFrom);
		Reflect.setField(obj, "EventThingsName", EventThingsName);
		Reflect.setField(obj, "EventParam", Hook == null ? (object)EventParam : Hook.hookTag);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
}

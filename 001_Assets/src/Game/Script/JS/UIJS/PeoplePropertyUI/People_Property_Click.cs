using System;
using haxe.lang;
using UnityEngine;

// A button of the people property window: posts PeopleProperty/EventFrom/EventThingsName with EventParam (a hero
// button's hero sample, set by People_Property_Show).
[Serializable]
public class People_Property_Click : MonoBehaviour
{
	public string EventFrom;

	public string EventThingsName;

	public string EventParam;

	public virtual void on_release()
	{
		DynamicObject obj = new DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "PeopleProperty");
		Reflect.setField(obj, "EventFrom", EventFrom);
		Reflect.setField(obj, "EventThingsName", EventThingsName);
		Reflect.setField(obj, "EventParam", EventParam);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
}

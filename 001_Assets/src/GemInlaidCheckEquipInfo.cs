/*
 * Turns a release on this component into a CheckEquipInfo click event, packed as a field bag and
 * posted under the main_on_event notification for whatever handler observes it.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using haxe.lang;

[Serializable]
public class GemInlaidCheckEquipInfo : MonoBehaviour
{
	public virtual void on_release()
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "GemPanel");
		Reflect.setField(dynamicObject, "EventFrom", "UIGemPanel");
		Reflect.setField(dynamicObject, "EventThingsName", "CheckEquipInfo");
		// This event carries no payload, so EventParam is set to null.
		Reflect.setField(dynamicObject, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void Main()
	{
	}
}

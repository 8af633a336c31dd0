/*
 * On release, posts a Bag click event from UIBagHead through the shared notification center as
 * main_on_event, naming the inspector-set ThingsName and carrying a null parameter.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Bag_frame_Head_Button_Down_RT : MonoBehaviour
{
	public string ThingsName;

	public Bag_frame_Head_Button_Down_RT()
	{
	}

	public virtual void on_release()
	{
		object _eventObject = new global::haxe.lang.DynamicObject();
		Reflect.setField(_eventObject, "EventType", "click");
		Reflect.setField(_eventObject, "EventNode", "Bag");
		Reflect.setField(_eventObject, "EventFrom", "UIBagHead");
		Reflect.setField(_eventObject, "EventThingsName", ThingsName);
		Reflect.setField(_eventObject, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _eventObject);
	}

	public virtual void Main()
	{
	}
}

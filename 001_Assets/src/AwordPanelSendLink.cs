/*
 * Button handler that keeps a link value and, on release, posts a click event carrying that value
 * through the shared notification center as main_on_event.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class AwordPanelSendLink : MonoBehaviour
{
	public string Link;

	public AwordPanelSendLink()
	{
	}

	public virtual void set_link(string _v)
	{
		Link = _v;
	}

	public virtual void on_release()
	{
		object _eventObject = new global::haxe.lang.DynamicObject();
		Reflect.setField(_eventObject, "EventType", "click");
		Reflect.setField(_eventObject, "EventNode", "GangFight");
		Reflect.setField(_eventObject, "EventFrom", "UIGangFight");
		Reflect.setField(_eventObject, "EventThingsName", "handOutBox");
		// The parameter is whatever set_link last stored, which AwordPannel sends to each row's
		// FightBT child.
		Reflect.setField(_eventObject, "EventParam", Link);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _eventObject);
	}

	public virtual void Main()
	{
	}
}

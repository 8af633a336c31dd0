/*
 * When released, posts a main_on_event notification whose dynamic payload describes a click from
 * the settings page that hides it, with an empty parameter; the class keeps no state.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Setting_Page_Close_Send_Message : MonoBehaviour
{
	public Setting_Page_Close_Send_Message()
	{
	}
	
	public virtual void on_release()
	{
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "EventType", "click");
		Reflect.setField(_data, "EventNode", "SettingPage");
		Reflect.setField(_data, "EventFrom", "UISettingPage");
		Reflect.setField(_data, "EventThingsName", "Hide");
		Reflect.setField(_data, "EventParam", string.Empty);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
	}
}

/*
 * On release, posts a fixed "main_on_event" click notification with node HangUp, source UIHangUp,
 * EventThingsName "Hide" and a null EventParam.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class HangUp_Hide : MonoBehaviour
{
	public virtual void  on_release()
	{
		global::haxe.lang.DynamicObject _sendData = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(_sendData, "EventType", "click");
		global::Reflect.setField(_sendData, "EventNode", "HangUp");
		global::Reflect.setField(_sendData, "EventFrom", "UIHangUp");
		global::Reflect.setField(_sendData, "EventThingsName", "Hide");
		global::Reflect.setField(_sendData, "EventParam", null);
		global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _sendData);
	}
	
	public virtual void  Main()
	{
	}
	public HangUp_Hide() : base()
	{
	}
}

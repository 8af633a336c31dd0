/*
 * Close button of the chat page: posts a click event named Hide, with null EventParam, from
 * UIChat_Page to main_on_event. Chat_Page_On_Message_Come closes the page when it receives an
 * event of that name.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Page_Close_Send_Msg : MonoBehaviour
{
	public virtual void  on_release ()
	{
		haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "Chat_Page");
		Reflect.setField(ev, "EventFrom", "UIChat_Page");
		Reflect.setField(ev, "EventThingsName", "Hide");
		Reflect.setField(ev, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
	}
}

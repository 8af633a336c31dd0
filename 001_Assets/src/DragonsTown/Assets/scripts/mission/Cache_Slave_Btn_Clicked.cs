/*
 * When its on_release handler runs, it posts a "main_on_event" notification. The notification
 * carries a click event object whose fields name the target node, the source box and the clicked
 * thing, with a null parameter.
 */
using UnityEngine;
using System;
using haxe.lang;
using haxe.root;

[System.Serializable]
public class Cache_Slave_Btn_Clicked : MonoBehaviour {
	public Cache_Slave_Btn_Clicked () {
	}

	public virtual void  on_release () {
		haxe.lang.DynamicObject Btn_Page_Show = new haxe.lang.DynamicObject();
		Reflect.setField(Btn_Page_Show, "EventType", "click");
		Reflect.setField(Btn_Page_Show, "EventNode", "Main_Scence_Init");
		Reflect.setField(Btn_Page_Show, "EventFrom", "UILeft_Info_Box");
		Reflect.setField(Btn_Page_Show, "EventThingsName", "SlaveClick");
		Reflect.setField(Btn_Page_Show, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Btn_Page_Show);
	}
}

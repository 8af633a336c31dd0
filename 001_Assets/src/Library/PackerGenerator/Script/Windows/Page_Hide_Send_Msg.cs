/*
 * On release, builds a click event with MsgType as its node, "UI" plus MsgFrom as its source and
 * Hide as its action, and posts it as main_on_event through the default NotificationCenter.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Page_Hide_Send_Msg : MonoBehaviour
{
	public string MsgType;
	public string MsgFrom;
	public Page_Hide_Send_Msg (){
		MsgType = "Battle_Array";
		MsgFrom = "Battle_Array";
	}
	
	public void  on_release (){
		send_close_window_msg();
	}
	
	public void  send_close_window_msg (){
		DynamicObject o = new DynamicObject();
		Reflect.setField(o, "EventType" , "click" );
		Reflect.setField(o, "EventNode" , MsgType );
		Reflect.setField(o, "EventFrom" , "UI" + MsgFrom );
		Reflect.setField(o, "EventThingsName" , "Hide" );
		Reflect.setField(o, "EventParam" , string.Empty );
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",o);
	}
	
	
}

/*
 * Posts a Hide click for the online reward panel on main_on_event, using the same EventNode and
 * EventFrom as the GainReward button and a null parameter.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class OnlineReward_Hide : MonoBehaviour
{
	
	public virtual void  on_release()
	{
        haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
		
        Reflect.setField(obj, "EventType", "click");
		
        Reflect.setField(obj, "EventNode", "OnlineReward");
		
        Reflect.setField(obj, "EventFrom", "UIOnlineReward");
		
        Reflect.setField(obj, "EventThingsName", "Hide");
		
        Reflect.setField(obj, "EventParam", null);
		
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
	
	public virtual void  Main()
	{
	}
}

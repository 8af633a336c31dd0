/*
 * Posts a fixed notice message on click through the "on_event_out" channel, addressed to the
 * Notice_Send node with event name Msg. The parameter is a constant string with markup tags ahead
 * of the text.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class Maze_Turning_tip : MonoBehaviour
{
	
	public virtual void  on_release()
	{
        haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
        Reflect.setField(obj, "EventType", "click");
        Reflect.setField(obj, "EventNode", "Notice_Send");
        Reflect.setField(obj, "EventFrom", "HxNoticeCommon");
        Reflect.setField(obj, "EventThingsName", "Msg");
        Reflect.setField(obj, "EventParam", "<s:0.048><c:ffff00>破阵行动中");
        NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", obj);
	}
	
	public virtual void  Main()
	{
	}
}

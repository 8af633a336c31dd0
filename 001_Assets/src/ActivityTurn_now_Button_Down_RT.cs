/*
 * Posts the TurnNow click event on main_on_event with no parameter when the button is released,
 * leaving the turn table's listener to act on it.
 */
using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class ActivityTurn_now_Button_Down_RT : MonoBehaviour
{
	public virtual void on_release()
	{
		DynamicObject tempComBaseP = new DynamicObject();
		Reflect.setField(tempComBaseP, "EventType", (System.Object)"click");
		Reflect.setField(tempComBaseP, "EventNode", (System.Object)"TurnTable");
		Reflect.setField(tempComBaseP, "EventFrom", (System.Object)"UITurnTable");
		Reflect.setField(tempComBaseP, "EventThingsName", (System.Object)"TurnNow");
		Reflect.setField(tempComBaseP, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", (System.Object)tempComBaseP);
	}
	
	public virtual void Main() {
	 	
	}
}

/*
 * Posts a Hide event for the camp selection window on main_on_event when released. It uses the
 * same node and source fields as the camp buttons and passes no parameter.
 */
using System;
using haxe.lang;
using UnityEngine;


[Serializable]
public class SelectWarCamp_CloseWin : MonoBehaviour
{
	public SelectWarCamp_CloseWin() {
	}
	public virtual void on_release() {
		DynamicObject _data1 = new DynamicObject();
		Reflect.setField(_data1, "EventType", "click");
		Reflect.setField(_data1, "EventNode", "SelectWarCamp");
		Reflect.setField(_data1, "EventFrom", "UISelectWarCamp");
		Reflect.setField(_data1, "EventThingsName", "Hide");
		Reflect.setField(_data1, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data1);
	}

	public virtual void Main() {
	}

}

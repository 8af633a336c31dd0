/*
 * Posts a "main_on_event" click notification named Hide from the CheckEquip node when released,
 * with no parameter and with EventFrom defaulting to UICheckEquipPeople.
 */
using System;
using UnityEngine;

[Serializable]
public class Check_equip_Hide : MonoBehaviour
{
	private int windows_id;
	public string EventFrom;
	
	public Check_equip_Hide ()
	{
		// -1 means no window id has been set, and on_release never reads it.
		this.windows_id = -1;
		this.EventFrom = "UICheckEquipPeople";
	}
	
	public virtual void Check_equip_Hide_id_set (int id)
	{
		this.windows_id = id;
	}
	
	public virtual void on_release ()
	{
		haxe.lang.DynamicObject _canshu = new haxe.lang.DynamicObject();
		Reflect.setField(_canshu, "EventType", "click");
		Reflect.setField(_canshu, "EventNode", "CheckEquip");
		Reflect.setField(_canshu, "EventFrom", this.EventFrom);
		Reflect.setField(_canshu, "EventThingsName", "Hide");
		Reflect.setField(_canshu, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _canshu);
	}
	
	public virtual void Main ()
	{
	}
	
}

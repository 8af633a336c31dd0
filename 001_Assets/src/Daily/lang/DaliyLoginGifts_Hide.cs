/*
 * Posts a "Hide" click event for the daily login gifts window on "main_on_event", with a null
 * EventParam. DailyLoginGiftsInit handles Show and Hide names through its own subscription.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class DailLoginGifts_Hide : UnityEngine.MonoBehaviour
{
	public DailLoginGifts_Hide() : base()
	{
	}
	
	public virtual  void  Awake()
	{
	}
	
	public virtual  void  on_release()
	{
		haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "DailLoginGifts");
		Reflect.setField(ev, "EventFrom", "UIDailLoginGifts");
		Reflect.setField(ev, "EventThingsName", "Hide");
		Reflect.setField(ev, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
	}
	
	public virtual  void  Main()
	{
	}
}

/*
 * Posts a "click" event named "Receive" on the shared "main_on_event" channel when on_release
 * runs. The event carries this component's id as "btnId", so one script can serve several buttons
 * that differ only in their id.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class DailyLoginBtn_Click : UnityEngine.MonoBehaviour
{
	    public int id;
	
	public DailyLoginBtn_Click() : base()
	{
	}
	
	public virtual  void  on_release()
	{
		haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "DailLoginGifts");
		Reflect.setField(ev, "EventFrom", "UIDailLoginGifts");
		Reflect.setField(ev, "EventThingsName", "Receive");
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		// The id is wrapped in its own object under "EventParam" rather than set directly, so
		// whoever handles the event reads it as EventParam.btnId.
		Reflect.setField(data, "btnId", this.id);
		Reflect.setField(ev, "EventParam", data);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
	}
	
	public virtual  void  Main()
	{
	}
}

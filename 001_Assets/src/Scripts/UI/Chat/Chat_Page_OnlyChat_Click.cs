/*
 * Checkbox for showing chat only: the Tick renderer mirrors SHUserInfo.IsOnlyChat. Awake syncs the
 * tick to the stored flag. Each press flips both, then posts a ShowChatOnly event carrying the new
 * value.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Page_OnlyChat_Click : MonoBehaviour
{
	public GameObject Tick;
	
	public virtual void  Awake ()
	{
		Tick.renderer.enabled = SHUserInfo.IsOnlyChat;
	}
	
	public virtual void  on_release ()
	{
		haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "Chat_Page");
		Reflect.setField(ev, "EventFrom", "UIChat_Page");
		Reflect.setField(ev, "EventThingsName", "ShowChatOnly");
		// The new value is derived from the renderer state rather than the flag, and both are
		// assigned together, so they line up again after every press.
		if (Tick.renderer.enabled == true) {
			SHUserInfo.IsOnlyChat = Tick.renderer.enabled = false;
		} else {
			SHUserInfo.IsOnlyChat = Tick.renderer.enabled = true;
		}
		Reflect.setField(ev, "EventParam", SHUserInfo.IsOnlyChat);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
	}
}

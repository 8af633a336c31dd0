/*
 * On release, posts on_HeroInfoCheckShowClose with a click payload whose EventThingsName is
 * "Hide". That value is capitalised, unlike the lowercase "hide" the other closers here send.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class CrossServerWar_Tip_Close_Btn : global::UnityEngine.MonoBehaviour
{
	
	public CrossServerWar_Tip_Close_Btn() {
	}
	
	public virtual void on_release(){
		global::haxe.lang.DynamicObject ev = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(ev, "EventType", "click");
		global::Reflect.setField(ev, "EventNode", "CrossServerWar");
		global::Reflect.setField(ev, "EventFrom", "UICrossServerWar");
		global::Reflect.setField(ev, "EventThingsName", "Hide");
		global::Reflect.setField(ev, "EventParam", null);
		global::NotificationCenter.DefaultCenter().PostNotification(this, "on_HeroInfoCheckShowClose", ev);
	}
	
	public virtual void Main(){
	}
	
}

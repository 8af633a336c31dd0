/*
 * On release, posts On_CrossServerWarMyRewardShowHide with a payload whose EventThingsName is
 * "hide", for any observer registered under that name.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class CrossServerWar_Close_Click : global::UnityEngine.MonoBehaviour
{
	
	private global::haxe.lang.DynamicObject ev;
	
	public CrossServerWar_Close_Click() {
	}
	
	public virtual void on_release(){
		// A new payload is built on each release and kept in ev.
		this.ev = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(this.ev, "EventThingsName", "hide");
		global::NotificationCenter.DefaultCenter().PostNotification(this, "On_CrossServerWarMyRewardShowHide", this.ev);
	}
	
	public virtual void Main(){
	}
	
}

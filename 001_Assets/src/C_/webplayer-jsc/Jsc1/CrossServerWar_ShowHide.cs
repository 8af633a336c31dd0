/*
 * Shows or hides the cross-server war window on On_CrossServerWarShowHide notifications. Each
 * branch sets ClickLayer.NowClickLayer, plays a window animation and forwards an OpenPanel or
 * ClosePanel event on main_on_event. On hide, it waits for the animation to finish before
 * forwarding and destroying its own object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class CrossServerWar_ShowHide : global::UnityEngine.MonoBehaviour
{
	
	public CrossServerWar_ShowHide() {
	}
	
	public virtual void Awake(){
		global::NotificationCenter.DefaultCenter().AddObserver(this, "On_CrossServerWarShowHide");
	}
	
	/// <summary>
	/// Returns an iterator so the hide branch can pause on WaitForSeconds partway through.
	/// </summary>
	public virtual global::System.Collections.IEnumerator On_CrossServerWarShowHide(global::Notification e){
		// ev1 is the payload forwarded to main_on_event. Both branches fill it the same way except
		// for EventThingsName.
		global::haxe.lang.DynamicObject ev1 = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(ev1, "EventType", "click");
		global::Reflect.setField(ev1, "EventNode", "ManageUI");
		global::Reflect.setField(ev1, "EventFrom", "UIManage");
		global::Reflect.setField(ev1, "EventParam", null);
		object evType = global::Reflect.field(e.data, "EventThingsName");
		{
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(evType, "show")) {
				global::ClickLayer.NowClickLayer = 1;
				this.animation.Play("Windows_Show");
				global::Reflect.setField(ev1, "EventThingsName", "OpenPanel");
				global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev1);
			}
			else {
				if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(evType, "hide")) {
					global::ClickLayer.NowClickLayer = 0;
					this.animation.Play("Windows_Hide");
					// Waits one clip length, so ClosePanel is posted and the object destroyed only
					// after the hide animation has played.
					yield return new global::UnityEngine.WaitForSeconds(this.animation.clip.length);
					global::Reflect.setField(ev1, "EventThingsName", "ClosePanel");
					global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev1);
					// DestroyImmediate removes the window object at once. This is the last step of
					// the hide branch.
					global::UnityEngine.Object.DestroyImmediate(this.transform.gameObject);
				}
			}
		}
	}
	
	public virtual void Main(){
	}
	
}

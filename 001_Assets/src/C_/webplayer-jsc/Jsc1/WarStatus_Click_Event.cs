/*
 * Handles a button release by ClickName. CloseTip returns without posting, warStatuHide posts a
 * "hide" payload on on_WarStatus_Show_Hide, and any other name does nothing.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class WarStatus_Click_Event : global::UnityEngine.MonoBehaviour
{
	
	public string ClickName;
	
	public WarStatus_Click_Event() {
	}
	
	public virtual void on_release(){
		global::haxe.lang.DynamicObject ev = new global::haxe.lang.DynamicObject();
		string clickName = this.ClickName;
		if (clickName == "CloseTip") {
			return ;
		}
		if (clickName == "warStatuHide") {
			global::Reflect.setField(ev, "EventType", "click");
			global::Reflect.setField(ev, "EventNode", "Menu");
			global::Reflect.setField(ev, "EventFrom", "UIDiscountShop");
			global::Reflect.setField(ev, "EventThingsName", "hide");
			global::Reflect.setField(ev, "EventParam", null);
			// WarStatus_Show_Hide observes this name and plays the hide animation before
			// destroying its object.
			global::NotificationCenter.DefaultCenter().PostNotification(this, "on_WarStatus_Show_Hide", ev);
		}
	}
	
	public virtual void Main(){
	}
	
}

/*
 * On release, resets ClickLayer.NowClickLayer to 1 and posts a main_on_event Hide click for the
 * Bag node, from UIBagpopPropCombineShowHide, with a null parameter.
 */
using haxe.lang;
using UnityEngine;

public class Bag_pop_frame_close : MonoBehaviour {
	public virtual void on_release () {
		ClickLayer.NowClickLayer = 1;
		DynamicObject eventData = new DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "Bag");
		Reflect.setField(eventData, "EventFrom", "UIBagpopPropCombineShowHide");
		Reflect.setField(eventData, "EventThingsName", "Hide");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}
	
	public virtual void Main () {
	}
}

/*
 * On release, posts a main_on_event click notification for the Market node, with this component's
 * ItemId as its EventParam.
 */
using haxe.lang;
using UnityEngine;

public class Artifacts_item_info_check : MonoBehaviour {
	/// <summary>
	/// Set from outside and passed as EventParam as it is, so null sends a null parameter.
	/// </summary>
	public object ItemId;
	
	public virtual void on_release () {
		DynamicObject eventData = new DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "Market");
		Reflect.setField(eventData, "EventFrom", "UIMarket");
		Reflect.setField(eventData, "EventThingsName", "CheckInfo");
		Reflect.setField(eventData, "EventParam", this.ItemId);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}
	
	public virtual void Main () {
	}
}

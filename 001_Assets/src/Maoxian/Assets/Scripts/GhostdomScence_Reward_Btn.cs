/*
 * Holds an item id set by GhostdomScence_Init.common_set. On release it posts a main_on_event
 * notification with EventThingsName CheckInfo and that id as EventParam.
 */
using System;
using UnityEngine;
using haxe.lang;
using haxe.root;

[Serializable]
public class GhostdomScence_Reward_Btn : MonoBehaviour
{
	private string ItemId;
	
	public virtual void set_ItemId(string id)
	{
		ItemId = id;
	}
	
	public virtual void on_release()
	{
		// A fresh DynamicObject is built for each release, so no field carries over from an
		// earlier click.
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "Market");
		Reflect.setField(dynamicObject, "EventFrom", "UIMarket");
		Reflect.setField(dynamicObject, "EventThingsName", "CheckInfo");
		Reflect.setField(dynamicObject, "EventParam", this.ItemId);
		((NotificationCenter) NotificationCenter.DefaultCenter() ).PostNotification( ((global::System.Object) this ), "main_on_event", ((global::System.Object) dynamicObject ));
	}
	
	public virtual void Main()
	{
	}
} // class GhostdomScence_Reward_Btn

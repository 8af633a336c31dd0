using System;
using UnityEngine;

// The buy or activate button of a group-buy hero: sends ButtonName ("Buy" or "Active") with the hero of its item.
[Serializable]
public class GroupBuy_Button : MonoBehaviour
{
	public string ButtonName;

	public virtual void on_release()
	{
		GroupBuyItem item = (GroupBuyItem)transform.parent.GetComponent("GroupBuyItem");
		haxe.lang.DynamicObject _sendData = new haxe.lang.DynamicObject();
		Reflect.setField(_sendData, "EventType", "click");
		Reflect.setField(_sendData, "EventNode", "GroupBuy");
		Reflect.setField(_sendData, "EventFrom", "UIGroupBuy");
		Reflect.setField(_sendData, "EventThingsName", ButtonName);
		Reflect.setField(_sendData, "EventParam", item.HeroItemInfo);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _sendData);
	}
}

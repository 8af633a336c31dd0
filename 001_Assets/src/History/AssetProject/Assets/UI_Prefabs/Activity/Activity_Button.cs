using System;
using haxe.lang;
using UnityEngine;

// A button of an activity of the list: Join opens the auto-join pop-up (PopUp) for the activity, Explain opens the
// activity's explain pop-up (PopUp) with its tip.
[Serializable]
public class Activity_Button : MonoBehaviour
{
	public string ButtonName;
	public Transform PopUp;

	public virtual void on_release()
	{
		DynamicObject info = ((Activity_Item)transform.parent.GetComponent("Activity_Item")).ActivityInfo;
		Transform page = (Transform)Instantiate(PopUp);
		ClickLayer.NowClickLayer = 2;
		if (ButtonName == "Join")
		{
			page.BroadcastMessage("get_huodong_id", Std.@string(Reflect.field(info, "Id")));
			return;
		}
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "Activity");
		Reflect.setField(data, "EventFrom", "UIActivity");
		Reflect.setField(data, "EventThingsName", "Show");
		Reflect.setField(data, "EventParam", info);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_showActivity", data);
	}
}

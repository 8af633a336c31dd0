/*
 * Turns a button release into a "send_Click_Event" notification whose payload carries the parent
 * item's playerId and a tab index chosen by ButtonName.
 */
using System;
using Boo.Lang;
using haxe.lang;
using UnityEngine;

[Serializable]
public class GraspingServantItem_Button : MonoBehaviour
{
	public string ButtonName;

	public virtual void on_release()
	{
		// Dekaron maps to tab 0 and Help to tab 1; any other name posts nothing.
		int num = 0;
		if (ButtonName == "Dekaron")
		{
			num = 0;
		}
		else if (ButtonName == "Help")
		{
			num = 1;
		}
		// The parent transform must carry a GraspingServantItem, because its playerId is read with
		// no null check.
		GraspingServantItem graspingServantItem = (GraspingServantItem)gameObject.transform.parent.GetComponent("GraspingServantItem");
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "playerId", graspingServantItem.playerId);
		Reflect.setField(dynamicObject, "TabIndex", num);
		DynamicObject dynamicObject2 = new DynamicObject();
		Reflect.setField(dynamicObject2, "EventType", "click");
		Reflect.setField(dynamicObject2, "EventNode", "Grip");
		Reflect.setField(dynamicObject2, "EventFrom", "UIGrip");
		Reflect.setField(dynamicObject2, "EventParam", dynamicObject);
		Reflect.setField(dynamicObject2, "EventThingsName", ButtonName);
		if (ButtonName == "Dekaron")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", dynamicObject2);
		}
		else if (ButtonName == "Help")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", dynamicObject2);
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * Closes a purchase panel on release by moving its parent to y -10 and setting click layer 1, then
 * posts the click to main_on_event unless the button is Hide.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Buy_VisitNum_Page_btn_dowm : MonoBehaviour
{
	public virtual void  on_release()
	{
		// The panel is moved and the layer reset on every release, before the ThingsName check, so
		// Hide and action buttons close the panel alike.
		float targetY = -10;
		Vector3 vector = transform.parent.localPosition;
		vector.y = targetY;
		transform.parent.localPosition = vector;
		ClickLayer.NowClickLayer = 1;
		if (ThingsName != "Hide")
		{
			DynamicObject backData = new DynamicObject();
			Reflect.setField(backData, "EventType", "click");
			Reflect.setField(backData, "EventNode", "ArtOfWar");
			Reflect.setField(backData, "EventFrom", "UIArtOfWar");
			Reflect.setField(backData, "EventThingsName", ThingsName);
			Reflect.setField(backData, "EventParam", Param);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", backData);
		}
	}
	
	public string ThingsName = "";
	
	public string Param = "";
}

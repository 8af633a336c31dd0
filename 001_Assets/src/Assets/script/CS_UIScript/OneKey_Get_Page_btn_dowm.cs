/*
 * Closes a one-key panel on release, posting an ArtOfWar Init click to main_on_event first unless
 * the button is Windfall_Hide.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class OneKey_Get_Page_btn_dowm : MonoBehaviour
{
	public virtual void  on_release()
	{
		// Windfall_Hide only closes the panel, without asking for the page to be rebuilt.
		if ("Windfall_Hide" == ThingsName)
		{
		}
		else
		{
			DynamicObject backData = new DynamicObject();
			Reflect.setField(backData, "EventType", "click");
			Reflect.setField(backData, "EventNode", "ArtOfWar");
			Reflect.setField(backData, "EventFrom", "UIArtOfWar");
			Reflect.setField(backData, "EventThingsName", "Init");
			Reflect.setField(backData, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", backData);
		}
		ClickLayer.NowClickLayer = 1;
		float targetY = -100;
		Vector3 vector = transform.parent.localPosition;
		vector.y = targetY;
		transform.parent.localPosition = vector;
		// The parent is moved off to y -100 and then destroyed at once, so this component is
		// destroyed with it and nothing should run after this call.
		UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
	}
	
	public string ThingsName = "";
	
	public string Param = "";
}

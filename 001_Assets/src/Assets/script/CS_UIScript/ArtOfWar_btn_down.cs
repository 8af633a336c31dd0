/*
 * Turns a button release into a main_on_event click notification tagged ArtOfWar / UIArtOfWar,
 * carrying this button's ThingsName and Param.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class ArtOfWar_btn_down : MonoBehaviour
{
	public virtual void  on_release()
	{
		// An unset ThingsName makes the button inert, so nothing is posted.
		if (ThingsName == string.Empty)
			return ;
		DynamicObject backData = new DynamicObject();
		Reflect.setField(backData, "EventType", "click");
		Reflect.setField(backData, "EventNode", "ArtOfWar");
		Reflect.setField(backData, "EventFrom", "UIArtOfWar");
		Reflect.setField(backData, "EventThingsName", ThingsName);
		Reflect.setField(backData, "EventParam", Param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", backData);
	}
	
	public string ThingsName = "";
	
	public string Param = "";
}

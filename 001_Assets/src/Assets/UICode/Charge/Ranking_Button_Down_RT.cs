using System;
using UnityEngine;

// A button of the ranking window: a list's tab (its Tag) or the close (Hide).
[Serializable]
public class Ranking_Button_Down_RT : MonoBehaviour
{
	public string ThingsName;

	public virtual void on_release()
	{
		haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
		Reflect.setField(temp_data, "EventType", "click");
		Reflect.setField(temp_data, "EventNode", "Ranking");
		Reflect.setField(temp_data, "EventFrom", "UIRanking");
		Reflect.setField(temp_data, "EventThingsName", ThingsName);
		Reflect.setField(temp_data, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
	}
}

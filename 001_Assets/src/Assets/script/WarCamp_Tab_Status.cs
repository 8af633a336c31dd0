using System;
using UnityEngine;

// A tab button of the war-camp window: a release selects it, unselects the other tabs beside it and asks for its list
// (ThingsName, a word WarCamp answers); WarCamp fills only the selected tab's text.
[Serializable]
public class WarCamp_Tab_Status : MonoBehaviour
{
	public bool IsSelected;
	public string ThingsName;

	public virtual void on_release()
	{
		foreach (Transform t in transform.parent)
		{
			WarCamp_Tab_Status tab = (WarCamp_Tab_Status)t.GetComponent(typeof(WarCamp_Tab_Status));
			if (tab != null) tab.IsSelected = tab == this;
		}
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "WarCamp");
		Reflect.setField(data, "EventFrom", "UIWarCamp");
		Reflect.setField(data, "EventThingsName", ThingsName);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}

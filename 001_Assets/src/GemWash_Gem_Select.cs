using System;
using haxe.lang;
using UnityEngine;

// A gem of the gem-wash window's bag: a release moves the select bar onto it and asks for that gem (the answer is "SelectGem").
[Serializable]
public class GemWash_Gem_Select : MonoBehaviour
{
	public Transform selectBar;

	private int index = -1;

	public virtual void setIndex(int _index)
	{
		index = _index;
	}

	public virtual void on_release()
	{
		// Stays -1 until setIndex is called, so an unset gem ignores taps.
		if (index == -1) return;
		// Puts the bar just left of and below this gem and keeps the bar's own depth.
		selectBar.position = new Vector3(transform.position.x - 0.11f, transform.position.y - 0.08f, selectBar.position.z);
		DynamicObject param = new DynamicObject();
		Reflect.setField(param, "Index", index);
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GemSuccinct");
		Reflect.setField(data, "EventFrom", "UIGemSuccinct");
		Reflect.setField(data, "EventThingsName", "SelectGem");
		Reflect.setField(data, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}

using System;
using UnityEngine;
using haxe.lang;

// A button of the gather hero window: posts GatherHero/<EventFrom>/<EventThingsName> with the Param the window's
// display scripts give it (a hero's info, a chapter, the buy window's {SampleId, UseGold}), or only its field
// ParamName (Explain: the hero's sample); Page is made first (the hero explain).
[Serializable]
public class GatherHero_Click : MonoBehaviour
{
	public string EventFrom = "UIGatherHero";
	public string EventThingsName;
	public string ParamName;
	public Transform Page;
	public object Param;

	public virtual void on_release()
	{
		if (Page != null) Instantiate(Page);
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GatherHero");
		Reflect.setField(data, "EventFrom", EventFrom);
		Reflect.setField(data, "EventThingsName", EventThingsName);
		Reflect.setField(data, "EventParam", string.IsNullOrEmpty(ParamName) ? Param : Reflect.field(Param, ParamName));
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}

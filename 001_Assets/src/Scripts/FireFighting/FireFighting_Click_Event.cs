using System;
using UnityEngine;
using haxe.lang;

// A button of the fire fighting window: posts FireFighting/<EventFrom>/<EventThingsName>: the list's tabs (Fight,
// FightReport), Receive, Hide, a player's Dekaron with the id its item's FireFighting_View hands it, and Explain,
// which first makes the explain page (Page).
[Serializable]
public class FireFighting_Click_Event : MonoBehaviour
{
	public string EventFrom = "UIFireFighting";
	public string EventThingsName;
	public Transform Page;
	private string PlayerId;

	public virtual void getFightPlayerId(string _playerId)
	{
		PlayerId = _playerId;
	}

	public virtual void on_release()
	{
		if (Page != null) Instantiate(Page);
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "FireFighting");
		Reflect.setField(data, "EventFrom", EventFrom);
		Reflect.setField(data, "EventThingsName", EventThingsName);
		Reflect.setField(data, "EventParam", PlayerId);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}

using System;
using haxe.lang;
using UnityEngine;

// The yes or no button of a player asking to join the guild: sends its EventThingsName with that player's id.
[Serializable]
public class Tong_Apply_Guild_Button : MonoBehaviour
{
	public string EventThingsName;

	private int m_playerID;

	public virtual void setPlayerID(int id)
	{
		m_playerID = id;
	}

	public virtual void on_release()
	{
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "PlayerId", m_playerID);
		DynamicObject _info = new DynamicObject();
		Reflect.setField(_info, "EventType", "click");
		Reflect.setField(_info, "EventNode", "Gang");
		Reflect.setField(_info, "EventFrom", "UIGangApply");
		Reflect.setField(_info, "EventThingsName", EventThingsName);
		Reflect.setField(_info, "EventParam", _data);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
	}
}

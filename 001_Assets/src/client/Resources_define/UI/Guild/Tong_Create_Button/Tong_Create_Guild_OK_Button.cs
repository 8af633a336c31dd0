using System;
using haxe.lang;
using UnityEngine;

// The OK button of founding a guild: sends the name (TongNameObj's text, typed or random) and the choice box picked
// last (Tong_Multi_Choice) with the "Create" click.
[Serializable]
public class Tong_Create_Guild_OK_Button : MonoBehaviour
{
	public GameObject TongNameObj;

	private string m_clickBoxName;

	public virtual void setClickBoxName(string name)
	{
		m_clickBoxName = name;
	}

	public virtual void on_release()
	{
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "Choice", m_clickBoxName);
		Reflect.setField(_data, "Name", ((TextMesh)TongNameObj.GetComponent("TextMesh")).text);
		DynamicObject _info = new DynamicObject();
		Reflect.setField(_info, "EventType", "click");
		Reflect.setField(_info, "EventNode", "Gang");
		Reflect.setField(_info, "EventFrom", "UIGangCreate");
		Reflect.setField(_info, "EventThingsName", "Create");
		Reflect.setField(_info, "EventParam", _data);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
	}
}

using System;
using haxe.lang;
using UnityEngine;

// An equipment of the hero on the left of the gem-inlay window: a release asks the gem panel for the gems set in it.
[Serializable]
public class GemInlaidEquipButton : MonoBehaviour
{
	public int m_Index;

	private int equipID;

	private int equipLevel;

	private Vector2 equipPostion;

	public virtual void setEquipID(int id)
	{
		equipID = id;
	}

	public virtual void setEquipText(int level)
	{
		equipLevel = level;
	}

	public virtual void setEquipPostion(Vector2 pos)
	{
		equipPostion = pos;
	}

	public virtual void on_release()
	{
		DynamicObject param = new DynamicObject();
		Reflect.setField(param, "Id", equipID);
		Reflect.setField(param, "Index", m_Index);
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GemPanel");
		Reflect.setField(data, "EventFrom", "UIGemPanel");
		Reflect.setField(data, "EventThingsName", "Equip");
		Reflect.setField(data, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}

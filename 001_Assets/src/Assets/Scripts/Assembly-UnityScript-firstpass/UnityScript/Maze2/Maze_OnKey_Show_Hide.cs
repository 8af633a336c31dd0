/*
 * Closes the one-key prompt: restores click layer 1, posts a GoldClearance main_on_event only when
 * ClickType is exactly Sure, and in every case moves oneKey_T to (-100, -100, -100).
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Maze_OnKey_Show_Hide : MonoBehaviour
{
	public string ClickType;

	public Transform oneKey_T;

	public virtual void on_release()
	{
		ClickLayer.NowClickLayer = 1;
		if (ClickType == "Sure")
		{
			object obj = new haxe.lang.DynamicObject();
			Reflect.setField(obj, "EventType", "click");
			Reflect.setField(obj, "EventNode", "Maze");
			Reflect.setField(obj, "EventFrom", "UIMaze");
			Reflect.setField(obj, "EventThingsName", "GoldClearance");
			Reflect.setField(obj, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
		}
		oneKey_T.localPosition = new Vector3(-100f, -100f, -100f);
	}

	public virtual void Main()
	{
	}
}

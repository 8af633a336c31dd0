/*
 * On release, posts a main_on_event notification whose payload describes a click from UIMaze on
 * the Maze node, with EventThingsName Hide and a null parameter.
 */
using System;
using UnityEngine;

[Serializable]
public class Maze_Hide : MonoBehaviour
{
	public virtual void on_release()
	{
		object obj = new haxe.lang.DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "Maze");
		Reflect.setField(obj, "EventFrom", "UIMaze");
		Reflect.setField(obj, "EventThingsName", "Hide");
		Reflect.setField(obj, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}

	public virtual void Main()
	{
	}
}

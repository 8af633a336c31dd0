using System;
using UnityEngine;

// A confirm button of the maze windows: sends its EventThingsName from EventFrom to the maze.
// With a tick box (hook_T) the answer is whether it is ticked ("don't ask again"), else the number chosen (num, e.g. the help dice).
[Serializable]
public class Maze_Click_Event : MonoBehaviour
{
	public string EventFrom;

	public string EventThingsName;

	public int num;

	public Transform hook_T;

	public virtual void on_release()
	{
		haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "Maze");
		Reflect.setField(obj, "EventFrom", EventFrom);
		Reflect.setField(obj, "EventThingsName", EventThingsName);
		if (hook_T) Reflect.setField(obj, "EventParam", ((BlackShop_Gold_Sales_Hook_Btn)hook_T.GetComponent("BlackShop_Gold_Sales_Hook_Btn")).hookTag);
		else Reflect.setField(obj, "EventParam", num);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
}

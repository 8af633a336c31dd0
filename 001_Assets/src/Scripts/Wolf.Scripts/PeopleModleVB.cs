/*
 * On release, posts a "main_on_event" "people" click that carries ParamsBack, the PointId set by
 * MainScenceCore when it spawned the character.
 */
using haxe.lang;
using UnityEngine;


public class PeopleModleVB : MonoBehaviour
{
	public	string	ParamsBack;

	public virtual void on_release()
	{
		DynamicObject _event = new DynamicObject();
		Reflect.setField(_event, "EventNode", "MainTaskScence");
		Reflect.setField(_event, "EventType", "click");
		Reflect.setField(_event, "EventFrom", "UIDuplicate");
		Reflect.setField(_event, "EventThingsName", "people");
		Reflect.setField(_event, "EventParam", ParamsBack);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _event);
	}
}

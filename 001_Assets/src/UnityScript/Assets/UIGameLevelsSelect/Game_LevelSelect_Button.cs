/*
 * Builds a click event asking to enter the scene named by this button, then posts it as
 * main_on_event.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsSelect_Button : UnityEngine.MonoBehaviour
{
    public string ButtonName;

    public virtual void on_release()
    {
        var eventData = default(haxe.lang.DynamicObject);
        Reflect.setField(((haxe.lang.DynamicObject)(eventData = new haxe.lang.DynamicObject())), "EventType", "click");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GameLevels");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGameLevelsSelect");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "EnterScene");
        // ButtonName is the only value that differs between instances; the other four fields are
        // the same for every button of this kind.
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", ButtonName);
        NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "main_on_event", ((object)(eventData)));
    }
}

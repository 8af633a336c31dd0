/*
 * Posts a main_on_event click asking to hide the container accept popup, with a null EventParam.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Game_Container_Hide : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        var eventData = default(haxe.lang.DynamicObject);
        Reflect.setField(((haxe.lang.DynamicObject)(eventData = new haxe.lang.DynamicObject())), "EventType", "click");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GameContainer");
        // This EventFrom differs from Game_Container_Down's UIGameContainer and names the accept
        // popup as the source.
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGameContainerAccept");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "Hide");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", default(string));
        NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "main_on_event", ((object)(eventData)));
    }
}

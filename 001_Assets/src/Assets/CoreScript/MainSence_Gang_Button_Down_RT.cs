using System;
using haxe.lang;
using UnityEngine;

// A guild buff icon of the main menu (prestige or addition, named by EventFroms): a click asks the game menu for its tips.
[Serializable]
public class MainSence_Gang_Button_Down_RT : MonoBehaviour
{
    public string EventFroms;

    public virtual void on_release()
    {
        DynamicObject eventData = new DynamicObject();
        Reflect.setField(eventData, "EventType", "click");
        Reflect.setField(eventData, "EventNode", "GameMenu");
        Reflect.setField(eventData, "EventFrom", EventFroms);
        Reflect.setField(eventData, "EventThingsName", "Click");
        Reflect.setField(eventData, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
    }
}

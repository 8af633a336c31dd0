using System;
using haxe.lang;
using UnityEngine;

// A buff-drug icon of the main menu: a click asks the game menu about drug number num.
[Serializable]
public class MainSence_Drug_Button_Down_RT : MonoBehaviour
{
    public int num;

    public virtual void on_release()
    {
        DynamicObject eventData = new DynamicObject();
        Reflect.setField(eventData, "EventType", "click");
        Reflect.setField(eventData, "EventNode", "GameMenu");
        Reflect.setField(eventData, "EventFrom", "UIBuffDrug");
        Reflect.setField(eventData, "EventThingsName", "Click");
        Reflect.setField(eventData, "EventParam", num);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
    }
}

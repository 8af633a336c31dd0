/*
 * On release, posts a Hide click from UITongPanel to the Menu node through main_on_event. Unlike
 * the other buttons here, it sends an empty string as EventParam instead of null.
 */
using UnityEngine;
using haxe.lang;

public class Tong_Page_Close_Send_Message : MonoBehaviour
{
    public virtual void on_release()
    {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "Menu");
        Reflect.setField(data, "EventFrom", "UITongPanel");
        Reflect.setField(data, "EventThingsName", "Hide");
        Reflect.setField(data, "EventParam", string.Empty);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }
}

/*
 * On release, posts a Join click from UIGangEscort to the TongPanel node through main_on_event,
 * with a null parameter.
 */
using UnityEngine;
using haxe.lang;

public class Tong_Escort_Enter_Btn : MonoBehaviour
{
    public virtual void on_release()
    {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "TongPanel");
        Reflect.setField(data, "EventFrom", "UIGangEscort");
        Reflect.setField(data, "EventThingsName", "Join");
        Reflect.setField(data, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }
}

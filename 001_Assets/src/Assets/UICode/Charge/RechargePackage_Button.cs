/*
 * Posts a ClickButton event for the recharge package panel on release, forwarding sendData, the
 * Mark and Id object that RechargePackage assigns; before any Init it is still null and is
 * forwarded as null.
 */
using UnityEngine;
[System.Serializable]
public class RechargePackage_Button : MonoBehaviour
{
    public haxe.lang.DynamicObject sendData;
    
    public virtual void  on_release()
    {
        haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
        Reflect.setField(temp_data, "EventType", "click");
        Reflect.setField(temp_data, "EventNode", "RechargePackage");
        Reflect.setField(temp_data, "EventFrom", "UIRechargePackage");
        Reflect.setField(temp_data, "EventThingsName", "ClickButton");
        Reflect.setField(temp_data, "EventParam", sendData);
        
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
    }

    public virtual void  Main()
    {
    }
}

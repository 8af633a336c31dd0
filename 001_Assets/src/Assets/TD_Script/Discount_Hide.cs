/*
 * Asks for the discount shop to be hidden: on release it builds an event record (click,
 * DiscountShop, this EventFrom, hide, no parameter) and posts it as main_on_event with this
 * component as sender.
 */
using System;
using UnityEngine;
using haxe.lang;
[Serializable]
public class Discount_Hide : MonoBehaviour
{
    public String EventFrom = null;
    public virtual void on_release()
    {
        DynamicObject return_dic = default(DynamicObject);
        return_dic = new DynamicObject();
        Reflect.setField((object)return_dic, "EventType", "click");
        Reflect.setField((object)return_dic, "EventNode", "DiscountShop");
        Reflect.setField((object)return_dic, "EventFrom", this.EventFrom);
        Reflect.setField((object)return_dic, "EventThingsName", "hide");
        Reflect.setField((object)return_dic, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", return_dic);
    }
}

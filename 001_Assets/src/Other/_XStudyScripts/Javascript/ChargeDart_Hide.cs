/*
 * Posts a click event asking the GangEscort node to hide when the button is released, with no
 * parameter.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class ChargeDart_Hide : MonoBehaviour
{
    public virtual void on_release()
    {
        DynamicObject a = new DynamicObject();
        Reflect.setField(a, "EventType", "click");
        // Matches the ChargeDartAccounts_Hide event except for the node, which there is
        // GangEscortEnd.
        Reflect.setField(a, "EventNode", "GangEscort");
        Reflect.setField(a, "EventFrom", "UIGangEscort");
        Reflect.setField(a, "EventThingsName", "Hide");
        Reflect.setField(a, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
    }

    public virtual void Main() { }
}

/*
 * On release, posts a StartPoint click event for PointHero to main_on_event with a null
 * EventParam. A new event object is built on each press, so no fields carry over.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ChoooseHero_start_PointHero : MonoBehaviour
{
    private haxe.lang.DynamicObject ev;

    public virtual void on_release ()
    {
        ev = new haxe.lang.DynamicObject();
        Reflect.setField(ev, "EventThingsName", "StartPoint");
        Reflect.setField(ev, "EventNode", "PointHero");
        Reflect.setField(ev, "EventType", "click");
        Reflect.setField(ev, "EventFrom", "UIPointHero");
        Reflect.setField(ev, "EventParam", null);

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
    }

    public virtual void Main()
    {
    }

}

/*
 * When on_release is called, builds a new dynamic event object for a click on Hide in the
 * PointHero node from UIPointHero and posts it as the payload of a main_on_event notification
 * through the default NotificationCenter.
 */
using System;
using System.Linq;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
using Array = System.Array;
using Enumerable = System.Linq.Enumerable;

[System.Serializable]
public class ChooseHero_Click_Hide : UnityEngine.MonoBehaviour
{
    private haxe.lang.DynamicObject ev;

    public ChooseHero_Click_Hide()
    {
    }

    public virtual void on_release()
    {
        // A new object is made on each release, so this component never changes an event it has
        // already posted.
        this.ev = new haxe.lang.DynamicObject();
        Reflect.setField((object) this.ev, "EventThingsName", (object) "Hide");
        Reflect.setField((object) this.ev, "EventNode", (object) "PointHero");
        Reflect.setField((object) this.ev, "EventType", (object) "click");
        Reflect.setField((object) this.ev, "EventFrom", (object) "UIPointHero");
        Reflect.setField((object) this.ev, "EventParam", (object) null);
        NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) this.ev);
    }

    public virtual void Main()
    {
    }
}

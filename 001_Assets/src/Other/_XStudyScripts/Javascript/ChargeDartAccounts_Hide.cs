/*
 * Keeps a GuiButton on the same object in step with the global click layer. When released, it
 * posts a click event asking the GangEscortEnd node to hide.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class ChargeDartAccounts_Hide : MonoBehaviour
{
    private GuiButton GB_JS;
    private int lastClickLayer;

    public virtual void Awake()
    {
        // Starting at -1 makes the first Update sync the button, unless the global layer is itself
        // -1.
        lastClickLayer = -1;
    }

    public virtual void on_release()
    {
        DynamicObject a = new DynamicObject();
        Reflect.setField(a, "EventType", "click");
        Reflect.setField(a, "EventNode", "GangEscortEnd");
        Reflect.setField(a, "EventFrom", "UIGangEscort");
        Reflect.setField(a, "EventThingsName", "Hide");
        Reflect.setField(a, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
    }

    public virtual void Update()
    {
        // The lookup and assignment run only when the global layer changes, not on every frame.
        if (ClickLayer.NowClickLayer != lastClickLayer)
        {
            lastClickLayer = ClickLayer.NowClickLayer;
            GB_JS = (GuiButton)(GetComponent(typeof(GuiButton)));
            GB_JS.MyClickLayer = lastClickLayer;
        }
    }

    public virtual void Main() { }
}

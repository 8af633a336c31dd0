/*
 * On release, returns the click layer to 1 and posts a "Hide" event for the explanation window
 * under "on_HxActivityoExplainShowClose", with no parameter.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class ActivityoExplain_ClickBox : UnityEngine.MonoBehaviour {
    public virtual void on_release() {
        ClickLayer.NowClickLayer = 1;
        DynamicObject aciViTabB = new DynamicObject();
        Reflect.setField(aciViTabB, "EventType", (object) "click");
        Reflect.setField(aciViTabB, "EventNode", (object) "Activity");
        Reflect.setField(aciViTabB, "EventFrom", (object) "UIActivity");
        Reflect.setField(aciViTabB, "EventThingsName", (object) "Hide");
        Reflect.setField(aciViTabB, "EventParam", (object) null);
        NotificationCenter.DefaultCenter().PostNotification(((object) (this)), "on_HxActivityoExplainShowClose", ((object) (aciViTabB)));
    }
    public virtual void Main() {
    }
}

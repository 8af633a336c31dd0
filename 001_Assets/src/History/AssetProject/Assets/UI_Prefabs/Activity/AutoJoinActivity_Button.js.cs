/*
 * Handles the Confirm and Cancel buttons of the auto-join dialog. Confirm posts a "Join" event
 * carrying the stored activity id under "main_on_event". Both buttons then return the click layer
 * to 1 and destroy the dialog (this button's parent).
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class AutoJoinActivity_Button : UnityEngine.MonoBehaviour {
    public virtual void on_release() {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", (object) "click");
        Reflect.setField(data, "EventNode", (object) "Activity");
        Reflect.setField(data, "EventFrom", (object) "UIActivity");
        // Any ButtonName other than "Confirm" or "Cancel" does nothing.
        if (this.ButtonName == "Confirm") {
            Reflect.setField(data, "EventThingsName", (object) "Join");
            // HuoDong_Id is null unless get_huodong_id ran before the press.
            Reflect.setField(data, "EventParam", (object) this.HuoDong_Id);
            NotificationCenter.DefaultCenter().PostNotification(((object) (this)), "main_on_event", ((object) (data)));
            ClickLayer.NowClickLayer = 1;
            // Destroy defers removal to the end of the frame, so the notification above is posted
            // first.
            UnityEngine.Object.Destroy((UnityEngine.Object) ((UnityEngine.Component) ((UnityEngine.Component) this).transform.parent).gameObject);
        }
        else 
            if (this.ButtonName == "Cancel") {
                ClickLayer.NowClickLayer = 1;
                UnityEngine.Object.Destroy((UnityEngine.Object) ((UnityEngine.Component) ((UnityEngine.Component) this).transform.parent).gameObject);
            }
    }
    /// <summary>
    /// Stores the activity id that Confirm sends.
    /// </summary>
    public virtual void get_huodong_id(string _v) {
        this.HuoDong_Id = _v;
    }
    public virtual void Main() {
    }
    public string ButtonName;
    private string HuoDong_Id;
}

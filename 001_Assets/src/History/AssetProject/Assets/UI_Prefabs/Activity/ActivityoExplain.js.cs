/*
 * Fills the explanation window's wrapped text with the "Tip" field of a notification's EventParam.
 * Every "on_showActivity" notification is handled, whatever its EventThingsName.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class ActivityoExplain : UnityEngine.MonoBehaviour {
    public virtual void Awake() {
        NotificationCenter.DefaultCenter().AddObserver(((object) (this)), "on_showActivity");
    }
    public virtual void on_showActivity(Notification e) {
        object param = Reflect.@field(e.data, "EventParam");
        if (!(param is DynamicObject))
            param = RuntimeServices.Coerce(param, typeof(DynamicObject));
        DynamicObject opt_id = (DynamicObject) param;
        // The ActivityoExplain_Text child must carry a TextWarp component.
        TextWarp tipsText_q = (TextWarp) ((UnityEngine.Component) ((UnityEngine.Component) this).transform.Find("ActivityoExplain_Text")).GetComponent("TextWarp");
        object tip = Reflect.@field(opt_id, "Tip");
        if (!(tip is string))
            tip = RuntimeServices.Coerce(tip, typeof(string));
        // Tip is coerced to a string before being handed to the wrapper's or_text.
        tipsText_q.or_text = (string) tip;
    }
    public virtual void Main() {
    }
}

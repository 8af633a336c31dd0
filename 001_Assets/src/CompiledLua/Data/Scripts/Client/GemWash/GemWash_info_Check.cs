/*
 * Posts a "main_on_event" click from "UIGemSuccinct" when released. EventThingsName comes from the
 * field of that name, and index is passed as the Index parameter.
 */
using System;
using haxe.lang;
using Object = UnityEngine.Object;

[Serializable]
public class GemWash_info_Check : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Sent as given, so one component type can raise different named events depending on what is
    /// set here.
    /// </summary>
    public string EventThingsName;
    public int index;

    #region UnityScript lifecycle methods

    public virtual void on_release()
    {

        DynamicObject resultData = new DynamicObject();
        DynamicObject paramData = new DynamicObject();
        Reflect.setField(paramData, "Index", index);
        Reflect.setField(resultData, "EventType", "click");
        Reflect.setField(resultData, "EventNode", "GemSuccinct");
        Reflect.setField(resultData, "EventFrom", "UIGemSuccinct");
        Reflect.setField(resultData, "EventThingsName", EventThingsName);
        Reflect.setField(resultData, "EventParam", paramData);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", resultData);
    }

    public virtual void Main()
    {
    }

    #endregion
}

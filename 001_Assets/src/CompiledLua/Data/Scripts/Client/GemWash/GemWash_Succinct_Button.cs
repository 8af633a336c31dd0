/*
 * Posts a "main_on_event" click with EventThingsName "Succinct" from "UIGemSuccinct" when
 * released. Its only parameter, useGold, is copied from isUseGold.
 */
using System;
using haxe.lang;
using Object = UnityEngine.Object;

[Serializable]
public class GemWash_Succinct_Button : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Read at each release, so changing it between taps changes what the next event reports.
    /// </summary>
    public bool isUseGold;

    #region UnityScript lifecycle methods

    public virtual void on_release()
    {
        DynamicObject resultData = new DynamicObject();
        DynamicObject paramData = new DynamicObject();
        Reflect.setField(paramData, "useGold", isUseGold);
        Reflect.setField(resultData, "EventType", "click");
        Reflect.setField(resultData, "EventNode", "GemSuccinct");
        Reflect.setField(resultData, "EventFrom", "UIGemSuccinct");
        Reflect.setField(resultData, "EventThingsName", "Succinct");
        Reflect.setField(resultData, "EventParam", paramData);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", resultData);

    }

    public virtual void Main()
    {
    }

    #endregion
}

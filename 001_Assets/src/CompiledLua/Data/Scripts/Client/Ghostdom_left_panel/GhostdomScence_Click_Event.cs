/*
 * Turns a button release in the ghostland scene into notifications and panel changes, chosen by
 * EventThingsName. "Cannel" only hides the panel and posts nothing. Every other name ends with a
 * "main_on_event" click that carries the name and a null parameter.
 */
using System;
using haxe.lang;
using Object = UnityEngine.Object;

[Serializable]
public class GhostdomScence_Click_Event : UnityEngine.MonoBehaviour
{
    public String EventThingsName;

    #region UnityScript lifecycle methods

    public virtual void on_release()
    {

        DynamicObject resultData = new DynamicObject();
        Reflect.setField(resultData, "EventType", "click");
        Reflect.setField(resultData, "EventNode", "GhostlandScene");
        Reflect.setField(resultData, "EventFrom", "UIGhostlandScene");
        switch (EventThingsName)
        {
            // "Quit" first posts a separate "on_HxGhostScence_Init_Init" notification. The break
            // then leaves the switch, so "main_on_event" is still posted after it.
            case "Quit":
                {
                    DynamicObject result = new DynamicObject();
                    Reflect.setField(result, "EventType", "click");
                    Reflect.setField(result, "EventNode", "GhostlandScene");
                    Reflect.setField(result, "EventFrom", "UIGhostlandScene");
                    Reflect.setField(result, "EventThingsName", "Quit");
                    Reflect.setField(result, "EventParam", null);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGhostScence_Init_Init", result);
                    break;
                }

            case "Cannel":
                // Moves the grandparent panel to (-100, -100, -100) and resets the click layer.
                // The early return skips the closing notification.
                transform.parent.parent.localPosition = new UnityEngine.Vector3((float)- 100, (float)- 100, (float)- 100);
                ClickLayer.NowClickLayer = 0;
                return;
            // These two names hide the panel the same way as "Cannel", but still go on to post the
            // event.
            case "FiveStar":
            case "RefreshLevel":
                ClickLayer.NowClickLayer = 0;
                transform.parent.parent.localPosition = new UnityEngine.Vector3((float)- 100, (float)- 100, (float)- 100);
                break;
            // Any other name, and a null one, which C# also sends here, is posted without any
            // panel change.
            default:
                break;
        }

        Reflect.setField(resultData, "EventThingsName", EventThingsName);
        Reflect.setField(resultData, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", resultData);
    }

    public virtual void Main()
    {
    }

    #endregion
}

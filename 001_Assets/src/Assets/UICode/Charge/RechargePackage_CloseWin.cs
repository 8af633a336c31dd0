/*
 * Closes the recharge package window. On release it first resets the global click layer to 0, then
 * posts a Hide click event from UIRechargePackage with no parameter through main_on_event.
 */
using UnityEngine;
[System.Serializable]
public class RechargePackage_CloseWin : MonoBehaviour
{    
    public virtual void  on_release()
    {
        ClickLayer.NowClickLayer = 0;
        haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
        Reflect.setField(temp_data, "EventType", "click");
        Reflect.setField(temp_data, "EventNode", "RechargePackage");
        Reflect.setField(temp_data, "EventFrom", "UIRechargePackage");
        Reflect.setField(temp_data, "EventThingsName", "Hide");
        Reflect.setField(temp_data, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
    }

    public virtual void  Main()
    {
    }
}

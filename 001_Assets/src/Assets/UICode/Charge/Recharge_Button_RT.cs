/*
 * Posts a Recharge click event from UIRecharge on release, with this button's Inspector-set type
 * as the whole EventParam, so each recharge button reports which pack it stands for.
 */
using UnityEngine;
[System.Serializable]

public class Recharge_Button_RT : MonoBehaviour
{
    public int type;
    
    public virtual void  on_release()
    {
        haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
        Reflect.setField(temp_data, "EventType", "click");
        Reflect.setField(temp_data, "EventNode", "Recharge");
        Reflect.setField(temp_data, "EventFrom", "UIRecharge");
        Reflect.setField(temp_data, "EventThingsName", "Recharge");
        Reflect.setField(temp_data, "EventParam", type);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
    }

    public virtual void  Main()
    {
    }
}

/*
 * Posts a Hide click event from UIRecharge with no parameter on main_on_event when the recharge
 * close button is released; unlike the package close button, it leaves ClickLayer untouched.
 */
using UnityEngine;
[System.Serializable]

public class Recharge_Button_Hide : MonoBehaviour
{    
    public virtual void  on_release()
    {
        haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
        Reflect.setField(temp_data, "EventType", "click");
        Reflect.setField(temp_data, "EventNode", "Recharge");
        Reflect.setField(temp_data, "EventFrom", "UIRecharge");
        Reflect.setField(temp_data, "EventThingsName", "Hide");
        Reflect.setField(temp_data, "EventParam", null);
        
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
    }

    public virtual void  Main()
    {
    }
}

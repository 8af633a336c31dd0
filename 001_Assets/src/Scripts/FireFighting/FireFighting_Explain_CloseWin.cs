/*
 * On release, sets the shared click layer back to 1 and posts a click event named Hide, from
 * UIFireFightingExplain under node FireFighting, with a null parameter, under the main_on_event
 * name for whichever observer handles it.
 */
using System;
using GameUtil;
using haxe.lang;
using ProjectParam;
using Ref;
using UnityEngine;
using JSBridge;
using Boo.Lang.Runtime;


[Serializable]
public class FireFighting_Explain_CloseWin : MonoBehaviour
{
    public FireFighting_Explain_CloseWin()
    {
    }
    
    public virtual  void  on_release ()
    {
        ClickLayer.NowClickLayer = 1;
        
        haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
        
        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", "FireFighting");
        Reflect.setField(_data, "EventFrom", "UIFireFightingExplain");
        Reflect.setField(_data, "EventThingsName", "Hide");
        Reflect.setField(_data, "EventParam", null);
        
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
    
    public virtual  void  Main ()
    {
    }
}

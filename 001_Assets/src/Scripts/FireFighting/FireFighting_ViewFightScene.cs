/*
 * On release, reads FightUrl from the FireFighting_ReportItem on the assigned FightReport
 * transform and posts it as the parameter of a View click event from UIFireFighting under the
 * main_on_event name.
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
public class FireFighting_ViewFightScene : MonoBehaviour
{
    public Transform  FightReport;
    
    public FireFighting_ViewFightScene()
    {
    }
    
    public virtual  void  on_release ()
    {
        // FightReport must be assigned and carry a FireFighting_ReportItem component, or this line
        // or the FightUrl read below fails.
        FireFighting_ReportItem _reportScript = (FireFighting_ReportItem)(FightReport.GetComponent("FireFighting_ReportItem"));
        
        haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
        
        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", "FireFighting");
        Reflect.setField(_data, "EventFrom", "UIFireFighting");
        Reflect.setField(_data, "EventThingsName", "View");
        Reflect.setField(_data, "EventParam", _reportScript.FightUrl);
        
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
    
    public virtual  void  Main ()
    {
    }
}

/*
 * Subscribes at Awake to on_HxFireFightingExplainShowClose and acts on the EventThingsName of each
 * notification. Show sets the shared click layer to 2 and plays Windows_Show, while Hide plays
 * Windows_Hide and later removes this object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameUtil;
using haxe.lang;
using ProjectParam;
using Ref;
using UnityEngine;
using JSBridge;
using Boo.Lang.Runtime;


[Serializable]
public class FireFighting_Explain_ShowCloseWin : MonoBehaviour
{
    public FireFighting_Explain_ShowCloseWin()
    {
    }
    
    public virtual  void  Awake ()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxFireFightingExplainShowClose");
    }
    
    public virtual  IEnumerator  on_HxFireFightingExplainShowClose ( Notification e )
    {
        object _eventDataName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(_eventDataName, "Show"))
        {
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(_eventDataName, "Hide"))
        {
            animation.Play("Windows_Hide");
            // The wait lasts the length of the object's default clip, and only after it do the
            // click layer return to 1 and the object get destroyed; any other name does nothing.
            yield return new WaitForSeconds(animation.clip.length);
            ClickLayer.NowClickLayer = 1;
            
            Destroy(gameObject);
        }
        
        yield break;
    }
    
    public virtual  void  Main ()
    {
    }
}

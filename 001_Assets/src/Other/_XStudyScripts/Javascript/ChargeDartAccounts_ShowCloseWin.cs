/*
 * Opens and closes the escort account window on notification. Show raises the global click layer
 * one above the layer ChargeDartAccounts_Init recorded and plays the show animation. Hide plays
 * the hide animation, waits, restores that layer and destroys the window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class ChargeDartAccounts_ShowCloseWin : MonoBehaviour
{
    public ChargeDartAccounts_ShowCloseWin() { }

    private ChargeDartAccounts_Init cda_init;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxChargeDartAccountShowClose");
    }

    public virtual IEnumerator on_HxChargeDartAccountShowClose(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
        {
            // Cached here and reused by the Hide branch, so Hide relies on an earlier Show on this
            // object.
            cda_init = (ChargeDartAccounts_Init)GetComponent(typeof(ChargeDartAccounts_Init));
            ClickLayer.NowClickLayer = cda_init.lastClickLayer + 1;
            animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
        {
            animation.Play("Windows_Hide");
            // Waits the length of the Animation's default clip before restoring the layer.
            yield return (new WaitForSeconds(animation.clip.length));
            ClickLayer.NowClickLayer = cda_init.lastClickLayer;
            Destroy(gameObject);
        }
    }

    public virtual void Main() { }
}

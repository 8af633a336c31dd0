/*
 * Plays the window show or hide animation when an on_HxTianMing_ShowClose notification arrives.
 * Showing sets ClickLayer.NowClickLayer to 2, and hiding sets it back to 1 before the window
 * object is destroyed.
 */
using System.Collections;
using System;
using System.Collections;
using UnityEngine;

public class TianMing_ShowCloseWin : MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTianMing_ShowClose");
    }

    public virtual IEnumerator on_HxTianMing_ShowClose(Notification e)
    {
        var Data = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(Data, "Show")) {
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else if (object.Equals(Data, "Hide")) {
            animation.Play("Windows_Hide");
            // Resetting the layer and destroying the object wait animation.clip.length seconds, so
            // they happen after the hide clip's time has passed.
            yield return new WaitForSeconds(animation.clip.length);
            ClickLayer.NowClickLayer = 1;
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}

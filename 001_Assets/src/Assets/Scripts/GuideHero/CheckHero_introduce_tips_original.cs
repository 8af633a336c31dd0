/*
 * Shows or hides the hero introduction tips on the hero_Showtips notification. Unlike the friend
 * window, Hide restores click layer 1 at once without waiting for the Windows_Hide animation, and
 * the window is not moved.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class CheckHero_introduce_tips_original : MonoBehaviour
{
    public virtual void Awake ()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "hero_Showtips");
    }

    public virtual void hero_Showtips (Notification notification)
    {
        object eventName = Reflect.field(notification.data, "EventThingsName");

        if (RuntimeServices.EqualityOperator(eventName, "Show")) {
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(eventName, "Hide")) {
            animation.Play("Windows_Hide");
            ClickLayer.NowClickLayer = 1;
        }
    }

    public virtual void Main()
    {
    }

}

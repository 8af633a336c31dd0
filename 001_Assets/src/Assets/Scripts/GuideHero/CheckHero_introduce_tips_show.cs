/*
 * On release, posts hero_Showtips with EventThingsName Show, which
 * CheckHero_introduce_tips_original handles. A fresh event object is built on each press.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class CheckHero_introduce_tips_show : MonoBehaviour
{
    private haxe.lang.DynamicObject ev;

    public virtual void on_release ()
    {
        ev = new haxe.lang.DynamicObject();
        Reflect.setField(ev,"EventThingsName", "Show");
        NotificationCenter.DefaultCenter().PostNotification(this, "hero_Showtips", ev);
    }
    public virtual void Main()
    {
    }
}

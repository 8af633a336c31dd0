/*
 * Shows or hides the activity window from a notification. Hide plays the closing animation and
 * waits for the default clip's length before destroying the window. ClickLayer.NowClickLayer is 1
 * while the window is open and 0 once it is hidden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Activity_ShowCloseWin : UnityEngine.MonoBehaviour {
    public virtual void Awake() {
        NotificationCenter.DefaultCenter().AddObserver(((object) (this)), "on_HxActivityShowClose");
    }
    /// <summary>
    /// Written as an iterator so the Hide branch can pause with WaitForSeconds. Show finishes
    /// without yielding.
    /// </summary>
    public virtual IEnumerator on_HxActivityShowClose(Notification e) {
        object EventThingsName = Reflect.@field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
            ClickLayer.NowClickLayer = 1;
            ((UnityEngine.Component) (this)).animation.Play("Windows_Show");
        }
        else 
            if (RuntimeServices.EqualityOperator(EventThingsName, "Hide")) {
                ((UnityEngine.Component) (this)).animation.Play("Windows_Hide");
                ClickLayer.NowClickLayer = 0;
                // The wait uses the length of the Animation component's default clip, not the
                // Windows_Hide state.
                yield return new UnityEngine.WaitForSeconds(((UnityEngine.Component) (this)).animation.clip.length);
                UnityEngine.Object.DestroyImmediate(((UnityEngine.Object) (((UnityEngine.Component) (this)).gameObject)));
            }
    }
    public virtual void Main() {
    }
}

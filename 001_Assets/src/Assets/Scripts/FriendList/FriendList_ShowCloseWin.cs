/*
 * Shows or hides the friend list window on a notification. Show sets click layer 2 and plays
 * Windows_Show. Hide plays Windows_Hide, waits the default clip's length as a coroutine, then
 * restores click layer 1 and parks the window at x=500.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FriendList_ShowCloseWin : MonoBehaviour
{
    public virtual void Awake ()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxFriendListShowClose");
    }

    public virtual IEnumerator on_HxFriendListShowClose (Notification notification)
    {
        object eventName = Reflect.field(notification.data, "EventThingsName");

        if (RuntimeServices.EqualityOperator(eventName, "Show")) {
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(eventName, "Hide")) {
            animation.Play("Windows_Hide");
            yield return new WaitForSeconds(animation.clip.length);
            ClickLayer.NowClickLayer = 1;

            transform.localPosition = new Vector3(500, 0, 0);
        }
    }

    public virtual void Main()
    {
    }

}

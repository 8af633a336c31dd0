/*
 * On release, posts a click event named Hide for Friend_Page with a null EventParam to
 * main_on_event. This is the same Hide event that FriendItem_Btn's chat branch sends.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FriendList_CloseWin : MonoBehaviour
{
    public virtual void on_release ()
    {
		haxe.lang.DynamicObject hideEvent = new haxe.lang.DynamicObject();

		Reflect.setField(hideEvent, "EventType","click");
		Reflect.setField(hideEvent, "EventNode", "Friend_Page");
		Reflect.setField(hideEvent, "EventFrom", "UIFriend_Page");
		Reflect.setField(hideEvent, "EventThingsName", "Hide");
		Reflect.setField(hideEvent, "EventParam",null);

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", hideEvent);
    }

    public virtual void Main()
    {
    }

}

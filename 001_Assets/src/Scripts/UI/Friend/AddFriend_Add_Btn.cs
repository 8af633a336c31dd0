/*
 * Add-friend button. It reads the name from NameObj's text and posts an Add event for Friend_Page
 * to main_on_event with that name as InviteName. It then sets the click layer to OPEN_AREA.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class AddFriend_Add_Btn : MonoBehaviour
{
	public Transform NameObj;
	
	/// <summary>
	/// ev and param are created once and reused on every press, so each post sends the same objects
	/// with their fields overwritten.
	/// </summary>
	private haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
	
	private haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();

	public virtual void  on_release ()
	{
		TextMesh mesh = (TextMesh)NameObj.GetComponent<TextMesh>();
		Reflect.setField(param, "InviteName", mesh.text);
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "Friend_Page");
		Reflect.setField(ev, "EventFrom", "UIFriend_Page");
		Reflect.setField(ev, "EventThingsName", "Add");
		Reflect.setField(ev, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
		ClickLayer.NowClickLayer = (int)CLICK_LEVEL.OPEN_AREA;
	}
}

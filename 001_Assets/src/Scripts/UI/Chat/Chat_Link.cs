/*
 * Turns a clicked chat link into an event. set_link stores a comma-separated string whose first
 * part is the link type and whose second part is an index. on_release parses both into a
 * Chat_Link_Clicked event. Player-info links (type "1") go to the chat click menu with a position;
 * all other links go straight to main_on_event.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Link : MonoBehaviour
{
	private string PlayerInfoType = "1";

	private string NodeName = "Chat_Page";

	/// <summary>
	/// Must be set through set_link before on_release. It needs at least two non-empty comma parts
	/// of integer text: "1,7" gives LinkType 1 and Index 7.
	/// </summary>
	private string LinkValue;

	public virtual void  set_link(string _v)
	{
		LinkValue = _v;
	}

	public virtual void  on_release()
	{
		string[] separator = new string[] { "," };
		string[] linkParts = LinkValue.Split(separator, StringSplitOptions.RemoveEmptyEntries);
		haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", NodeName);
		Reflect.setField(ev, "EventFrom", "UI" + NodeName);
		Reflect.setField(ev, "EventThingsName", "Chat_Link_Clicked");
		Reflect.setField(param, "Index", int.Parse(linkParts[1]));
		Reflect.setField(param, "LinkType", int.Parse(linkParts[0]));
		Reflect.setField(ev, "EventParam", param);
		// Compares the raw text, so " 1" parses to LinkType 1 but does not take this branch.
		if (linkParts[0] == PlayerInfoType)
		{
			click_menu_show(ev);
		}
		else
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
		}
	}
	
	public virtual void click_menu_show(haxe.lang.DynamicObject _data)
	{
		// Places the menu one unit further along z than this link: a link at (2,3,5) gives
		// (2,3,6).
		Reflect.setField(_data, "Position", new Vector3(transform.position.x, transform.position.y, transform.position.z + 1));
		
		NotificationCenter.DefaultCenter().PostNotification(this, "chat_click_menu_show", _data);
	}
}

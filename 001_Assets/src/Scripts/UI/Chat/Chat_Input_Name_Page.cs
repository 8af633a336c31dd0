/*
 * Drives the panel that shows the receiver's name for private chat. Awake registers for the show
 * and close notifications, then closes the panel so it starts hidden. A show notification carries
 * a dynamic object whose Receiver, PrivateChatType and WindowId fields set the displayed name,
 * bring the panel on-screen, or pass a return window on to the chat page. on_release sends the
 * displayed name to main_on_event as a Get_Private_Chat_Player click. Closing moves the parent
 * off-screen and sets the global click layer to CHAT.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Input_Name_Page : MonoBehaviour
{
	private bool HasPrivateChatPlayer = false;
	public GameObject PlayerNameObj;
	public GameObject PageShowPos = null;

	public virtual void  Awake ()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "chat_input_name_page_show");
		NotificationCenter.DefaultCenter().AddObserver(this, "chat_input_name_page_close");

		// Called directly, without a notification, so the panel starts off-screen and the click
		// layer starts at CHAT.
		chat_input_name_page_close();
	}
	
	public virtual void  on_release ()
	{
		// Sends whatever name the text mesh holds at the time of the press, whether it came from a
		// show notification or was edited since.
		TextMesh mesh = (TextMesh)PlayerNameObj.GetComponent<TextMesh>();
		haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "Chat_Page");
		Reflect.setField(ev, "EventFrom", "UIChat_Page");
		Reflect.setField(ev, "EventThingsName", "Get_Private_Chat_Player");
		Reflect.setField(ev, "EventParam", mesh.text);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
	}
	
	public virtual void  chat_input_name_page_close ()
	{
		// Moves the parent object, not this one, to (-1000,-1000,-1000), so the whole panel leaves
		// view while this component stays active.
		gameObject.transform.parent.position = new Vector3(-1000, -1000, -1000);
		ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
	}
	
	public virtual void  chat_input_name_page_show (Notification e)
	{
		object val = e.data;
		if (!(val is haxe.lang.DynamicObject)) {
			val = Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject ev = (haxe.lang.DynamicObject)(val);
		object val2 = Reflect.field(ev, "Receiver");
		if (!(val2 is string)) {
			val2 = Boo.Lang.Runtime.RuntimeServices.Coerce(val2, typeof(string));
		}
		string receiver = (string)(val2);
		object val3 = Reflect.field(ev, "PrivateChatType");
		if (!(val3 is string)) {
			val3 = Boo.Lang.Runtime.RuntimeServices.Coerce(val3, typeof(string));
		}
		string type = (string)(val3);
		int WindowId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(ev, "WindowId"));
		// An empty Receiver leaves the name shown before in place.
		if (receiver != string.Empty) {
			HasPrivateChatPlayer = true;
			TextMesh mesh = (TextMesh)PlayerNameObj.GetComponent<TextMesh>();
			mesh.text = receiver;
		}
		
		// Open raises the click layer to OPEN_AREA and moves the panel to PageShowPos. Jump
		// forwards WindowId, so the chat page knows which window to restore when it closes. Any
		// other type only updates the name.
		if (type == "Open") {
			ClickLayer.NowClickLayer = (int)CLICK_LEVEL.OPEN_AREA;
			gameObject.transform.parent.position = PageShowPos.transform.position;
		} else if (type == "Jump") {
			if (WindowId != null) {
				NotificationCenter.DefaultCenter().PostNotification(this, "chat_page_set_return_window_id", WindowId);
			}
		}
	}
}

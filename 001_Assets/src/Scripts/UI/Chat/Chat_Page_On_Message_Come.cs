/*
 * Central controller of the chat page. chat_page_on_message_come takes dynamic event objects and
 * dispatches on EventThingsName: it loads a message list, appends one line, shows the page, hides
 * it, or applies a private-chat name lookup. The class owns the static NowChannel read by the send
 * button, caches the page object, and remembers which window to return to on close.
 * chat_page_close plays the hide animation, destroys the page, restores that window and the click
 * layer, then resets the return target to the main page. Other components feed it through
 * get_chat_page_gameobject and chat_page_set_return_window_id.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Page_On_Message_Come : MonoBehaviour
{
	public GameObject ChatText;
	private Color_Text_Bmp_Main color_text_main;
	/// <summary>
	/// Channel of the list shown. It starts at 1, is set from each loaded list, and is reset to
	/// WORLD whenever the page closes.
	/// </summary>
	[NonSerialized]
	public static int NowChannel = 1;
	
	private GameObject chat_page_obj = null;
	
	private bool PageShow = false;
	
	/// <summary>
	/// Window restored when the page closes. It is set by chat_page_set_return_window_id and reset
	/// to the main page after every close, so a return target lasts for one close only.
	/// </summary>
	private int CloseReturnWindowId = (int)WIN_ID.MAIN_PAGE;

	public virtual void  Awake()
	{
		CloseReturnWindowId = (int)WIN_ID.MAIN_PAGE;
		NotificationCenter.DefaultCenter().AddObserver(this, "chat_page_on_message_come");
		NotificationCenter.DefaultCenter().AddObserver(this, "get_chat_page_gameobject");
		NotificationCenter.DefaultCenter().AddObserver(this, "chat_page_set_return_window_id");
		
		color_text_main = (Color_Text_Bmp_Main)ChatText.GetComponent<Color_Text_Bmp_Main>();
	}

	/// <summary>
	/// Builds a Show event for main_on_event instead of showing directly; the page opens when a
	/// Show event reaches chat_page_on_message_come.
	/// </summary>
	public virtual void  on_release()
	{
		haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "Chat_Page");
		Reflect.setField(ev, "EventFrom", "UIChat_Page");
		Reflect.setField(ev, "EventThingsName", "Show");
		Reflect.setField(ev, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
	}
	
	public virtual void  chat_page_on_message_come (Notification e)
	{
		object val = e.data;
		if (!(val is haxe.lang.DynamicObject)) {
			val = Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject ev = (haxe.lang.DynamicObject)(val);
		// "as string" yields null for a missing or non-string name, which matches no branch, so
		// such an event is ignored.
		string EventThingsName = Reflect.field(ev, "EventThingsName") as string;
		if (EventThingsName == "Get_Chat_Content") {
			object val2 = Reflect.field(ev, "EventParam");
			if (!(val2 is haxe.lang.DynamicObject)) {
				val2 = Boo.Lang.Runtime.RuntimeServices.Coerce(val2, typeof(haxe.lang.DynamicObject));
			}
			chat_page_on_chat_msg_list_come((haxe.lang.DynamicObject)(val2));
		} else if (EventThingsName == "Refresh_Single_Chat_Words") {
			object val3 = Reflect.field(ev, "EventParam");
			if (!(val3 is haxe.lang.DynamicObject)) {
				val3 = Boo.Lang.Runtime.RuntimeServices.Coerce(val3, typeof(haxe.lang.DynamicObject));
			}
			chat_page_on_single_chat_msg_come((haxe.lang.DynamicObject)(val3));
		} else if (EventThingsName == "Show") {
			chat_page_show(ev);
		} else if (EventThingsName == "Hide") {
			// Hide runs as a coroutine because closing waits for the hide animation to finish.
			StartCoroutine_Auto(chat_page_close());
		} else if (EventThingsName == "Get_Private_Chat_Player") {
			object val4 = Reflect.field(ev, "EventParam");
			if (!(val4 is haxe.lang.DynamicObject)) {
				val4 = Boo.Lang.Runtime.RuntimeServices.Coerce(val4, typeof(haxe.lang.DynamicObject));
			}
			set_search_player_result((haxe.lang.DynamicObject)(val4));
		}
	}
	
	private void  set_search_player_result(haxe.lang.DynamicObject _result)
	{
		// Only a true Result closes the name panel and switches the type button to private chat
		// with the found Name; a false Result does nothing.
		if (Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_result, "Result")) == true) {
			NotificationCenter.DefaultCenter().PostNotification(this, "chat_input_name_page_close", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "set_chat_type_private_chat", Reflect.field(_result, "Name"));
		}
	}
	
	public virtual void  chat_page_show(haxe.lang.DynamicObject _data)
	{
		PageShow = true;
		// The page is looked up by name only while no object is cached. If none is found, showing
		// changes neither the click layer nor the animation.
		if (chat_page_obj == null) {
			chat_page_obj = GameObject.Find("ChatPage(Clone)");
		}
		if (chat_page_obj != null) {
			ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
			chat_page_obj.animation.Play("Windows_Show");
		}
	}
	
	public virtual IEnumerator chat_page_close()
	{
		// The channel resets to WORLD first, even when no page object is found.
		NowChannel = (int)CHAT_CHANNEL.WORLD;
		
		PageShow = false;
		if (chat_page_obj == null) {
			chat_page_obj = GameObject.Find("ChatPage(Clone)");
		}
		if (chat_page_obj != null) {
			chat_page_obj.animation.Play("Windows_Hide");
			// Waits for the length of the animation's default clip before destroying the page.
			yield return new WaitForSeconds(chat_page_obj.animation.clip.length);
			DestroyImmediate(chat_page_obj);
		}
		// Restores the window named by CloseReturnWindowId by moving it back to x = 0 and sets the
		// click layer. For the main or chat page the layer is NONE unless a WarCamp window exists;
		// in that case the layer is CHAT and the WarCamp window is brought back.
		switch (CloseReturnWindowId) {
			case (int)WIN_ID.RANKING_PAGE:
				ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
				Vector3 rankingPos = GameObject.Find("Ranking(Clone)").transform.position;
				rankingPos.x = 0;
				GameObject.Find("Ranking(Clone)").transform.position = rankingPos;
				break;
			case (int)WIN_ID.CAMP_SUPPLY_PAGE:
				ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
				if (GameObject.Find("WarCamp(Clone)") != null) {
					Vector3 warCampPos = GameObject.Find("WarCamp(Clone)").transform.position;
					warCampPos.x = 0;
					GameObject.Find("WarCamp(Clone)").transform.position = warCampPos;
				}
				break;
			case (int)WIN_ID.FIRE_FIGHTING_PAGE:
				ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
				Vector3 fireFightingPos = GameObject.Find("FireFighting(Clone)").transform.position;
				fireFightingPos.x = 0;
				GameObject.Find("FireFighting(Clone)").transform.position = fireFightingPos;
				break;
			// The click layer changes only when the ChargeDart window is found; otherwise it keeps
			// its previous value.
			case (int)WIN_ID.DUGON_FT_ACTIVE:
				if (GameObject.Find("ChargeDart(Clone)") != null) {
					ClickLayer.NowClickLayer = (int)CLICK_LEVEL.OPEN_AREA;
					Vector3 chargeDartPos = GameObject.Find("ChargeDart(Clone)").transform.position;
					chargeDartPos.x = 0;
					GameObject.Find("ChargeDart(Clone)").transform.position = chargeDartPos;
				}
				break;
			case (int)WIN_ID.MAIN_PAGE:
			case (int)WIN_ID.CHAT_PAGE:
				ClickLayer.NowClickLayer = (int)CLICK_LEVEL.NONE;
				if (GameObject.Find("WarCamp(Clone)") != null) {
					ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
					Vector3 mainWarCampPos = GameObject.Find("WarCamp(Clone)").transform.position;
					mainWarCampPos.x = 0;
					GameObject.Find("WarCamp(Clone)").transform.position = mainWarCampPos;
				}
				break;
			default:
				ClickLayer.NowClickLayer = (int)CLICK_LEVEL.NONE;
				break;
		}

		Und3WindowId.SetId((int)WIN_ID.CHAT_PAGE, CloseReturnWindowId);
		// Falls back to MAIN_PAGE after use, so a later close with no new
		// chat_page_set_return_window_id returns to the main page.
		CloseReturnWindowId = (int)WIN_ID.MAIN_PAGE;
	}
	
	public virtual void  chat_page_on_chat_msg_list_come(haxe.lang.DynamicObject _data)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "refresh_chat_msg_list", _data);
		// NowChannel follows the channel of the most recent list loaded.
		NowChannel = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_data, "Channel"));
		
		// For the private channel, the list's PrivateInfo object goes to the name panel, whose
		// Receiver, PrivateChatType and WindowId fields control that panel.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(_data, "Channel"), (int)CHAT_CHANNEL.PRIVATE)) {
			NotificationCenter.DefaultCenter().PostNotification(this, "chat_input_name_page_show", Reflect.field(_data, "PrivateInfo"));
		}
	}
	
	public virtual void  chat_page_on_single_chat_msg_come(haxe.lang.DynamicObject _data)
	{
		object val = Reflect.field(_data, "Content");
		if (!(val is string)) {
			val = Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(string));
		}
		string chat_content = (string)(val);
		// Every line is written to the chat text; lines flagged Prior are also shown as a system
		// notice.
		bool prior = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_data, "Prior"));
		color_text_main.change_text(chat_content);
		if (prior == true) {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_notice_show_text", chat_content);
		}
	}
	
	public virtual void  get_chat_page_gameobject(Notification e)
	{ 
		object val = e.data;
		if (!(val is GameObject)) {
			val = Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(GameObject));
		}
		// Stores the page object another component hands over, so later show and close calls skip
		// the name lookup.
		chat_page_obj = (GameObject)(val);
	}
	
	public virtual void  chat_page_set_return_window_id(Notification e)
	{
		// Expects an int payload; Chat_Input_Name_Page posts one for a Jump request.
		CloseReturnWindowId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data);
	}
}

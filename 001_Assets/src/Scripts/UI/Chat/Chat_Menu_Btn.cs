/*
 * Handles one button of the chat click menu. chat_menu_get_btn_info must give it the link event
 * before on_release. On release it tags the event's EventParam with this button's MsgType and with
 * the window the press came from. It then posts the event to main_on_event and sets the click
 * layer by message type and current window. Last, it hides the menu by moving its parent
 * off-screen.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Menu_Btn : MonoBehaviour
{
	private haxe.lang.DynamicObject ChatLinkMsg;

	public int MsgType;
	
	public virtual void  chat_menu_get_btn_info(haxe.lang.DynamicObject _data)
	{
		ChatLinkMsg = _data;
	}
	
	public virtual void  on_release()
	{
		// When EventParam is already a DynamicObject, Event_Type and WindowId are set on that same
		// object inside ChatLinkMsg, so the posted event carries them.
		object val = Reflect.field(ChatLinkMsg, "EventParam");
		if (!(val is haxe.lang.DynamicObject)) {
			val = Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject Param = (haxe.lang.DynamicObject)(val);
		
		Reflect.setField(Param, "Event_Type", MsgType);
		// The chat page counts as open when an object named ChatPage(Clone) exists; otherwise the
		// source window is recorded as the main page.
		GameObject ChatPage = GameObject.Find("ChatPage(Clone)");
		if (ChatPage != null) {
			Reflect.setField(Param, "WindowId", WIN_ID.CHAT_PAGE);
		} else {
			Reflect.setField(Param, "WindowId", WIN_ID.MAIN_PAGE);
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ChatLinkMsg);
		// A player-info press moves an open chat page to x = -1000, keeping its y and z.
		if (MsgType == (int)MSG_TYPE.PlayerInfo && ChatPage != null) {
			int XPos=-1000;
			Vector3 chatPagePos = ChatPage.transform.position;
			chatPagePos.x = XPos;
			ChatPage.transform.position = chatPagePos;
		}
		int NowWindId = Und3WindowId.Get_WIN_id();
		// For map links, the ranking, camp supply, guild, fire-fighting and chat windows get the
		// CHAT layer; the main page and every other window get NONE.
		if (MsgType == (int)MSG_TYPE.Map) {
			//在聊天界面上点击接受发送的地图链接并打开了地图界面, 添加一个判断防止点不到地图上的去往按钮
			switch (NowWindId) {
				case (int)WIN_ID.RANKING_PAGE:
				case (int)WIN_ID.CAMP_SUPPLY_PAGE:
				case (int)WIN_ID.GUILD_PAGE:
				case (int)WIN_ID.FIRE_FIGHTING_PAGE:
					ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
					break;
				case (int)WIN_ID.CHAT_PAGE:
					ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
					break;
				case (int)WIN_ID.MAIN_PAGE:
					ClickLayer.NowClickLayer = (int)CLICK_LEVEL.NONE;
					break;
				default:
					ClickLayer.NowClickLayer = (int)CLICK_LEVEL.NONE;
					break;
			}
		} else if (MsgType == (int)MSG_TYPE.TongFamilyUnion) {
			if (NowWindId == (int)WIN_ID.CHAT_PAGE || NowWindId == (int)WIN_ID.FRIEND_PAGE) {
				ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
			}
		}
		// For private talk, the chat and friend windows get CHAT and all others get NONE. Types
		// other than map, TongFamilyUnion and private talk leave the layer unchanged.
		if (MsgType == (int)MSG_TYPE.PrivateTalk) {
			if (NowWindId == (int)WIN_ID.CHAT_PAGE || NowWindId == (int)WIN_ID.FRIEND_PAGE) {
				ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
			} else {
				ClickLayer.NowClickLayer = (int)CLICK_LEVEL.NONE;
			}
		}
		transform.parent.position = new Vector3(-1000, -1000, -1000);
	}
}

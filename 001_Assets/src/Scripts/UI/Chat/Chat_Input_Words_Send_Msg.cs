/*
 * Validates and sends the typed chat line. on_release first rate-limits sends, then rejects a
 * private message that has no receiver and any message on the system channel. Otherwise it posts a
 * Send_Chat_Content click to main_on_event and clears the input. Each rejection shows a tip
 * through system_tip_show_text. The channel and receiver it checks are static fields of
 * Chat_Page_On_Message_Come and Set_Chat_Type.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Input_Words_Send_Msg : MonoBehaviour
{
	public GameObject ChatText;
	public float ChatDisTime = 5f;
	
	private TextMesh ChatTextMesh;
	
	/// <summary>
	/// Starts far in the past so the first send passes the interval check: at Time.time 0, 0 -
	/// (-1000) = 1000 is not below 5.
	/// </summary>
	private float LastChatTime = -1000f;

	public virtual void  Awake ()
	{
		ChatTextMesh = (TextMesh)ChatText.GetComponent<TextMesh>();
	}
	
	public virtual void  on_release ()
	{
		// Example: last send at 12.0 and a press at 15.5 give 3.5 < 5, so the press is rejected.
		// Rejected presses don't update LastChatTime.
		if ((Time.time - LastChatTime) < ChatDisTime) {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>" + "两次发言至少间隔5秒!");
			return;
		}
		
		// The receiver and channel checks run before the empty check, so an empty message on the
		// system channel reports the channel error.
		string chat_content = ChatTextMesh.text;

		//没有指定私聊的对象就点击了发送
		if (Chat_Page_On_Message_Come.NowChannel == (int)CHAT_CHANNEL.PRIVATE && Set_Chat_Type.private_chat_player_name == string.Empty) {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>" + "您必须指定消息的接收者!");
			return;
		}
		
		if (Chat_Page_On_Message_Come.NowChannel == (int)CHAT_CHANNEL.SYSTEM) {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>" + "您不能发系统消息!");
			return;
		}
		
		if (chat_content != string.Empty) {
			haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();
			Reflect.setField(ev, "EventType", "click");
			Reflect.setField(ev, "EventNode", "Chat_Page");
			Reflect.setField(ev, "EventFrom", "UIChat_Page");
			Reflect.setField(ev, "EventThingsName", "Send_Chat_Content");
			Reflect.setField(ev, "EventParam", chat_content);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
			// The timestamp is recorded only after a real send, together with clearing the input.
			LastChatTime = Time.time;
			ChatTextMesh.text = string.Empty;
		} else {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>" + "您不能发送空消息");
		}
	}
}

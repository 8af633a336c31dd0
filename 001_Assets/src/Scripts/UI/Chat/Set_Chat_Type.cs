/*
 * Keeps the chat-type button label and the message list in step with the current channel. It
 * listens for a plain channel change, a private-chat name, and a full list refresh. A refresh
 * writes the content to the list text, sizes the Slip scroll area to the text height, and resets
 * the scroll position when the channel differs from the one shown. The static
 * private_chat_player_name it sets is what the send button checks for a private receiver.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Set_Chat_Type : MonoBehaviour
{
	/// <summary>
	/// Names longer than this are cut short on the button.
	/// </summary>
	private int TextMaxLen = 8;

	public int ChatType = (int)CHAT_CHANNEL.WORLD;

	public GameObject BtnText;

	/// <summary>
	/// Channel shown on the button; within this class only set_chat_type changes it.
	/// </summary>
	public int NowMsgType = (int)CHAT_CHANNEL.WORLD;
	
	/// <summary>
	/// Last non-empty private-chat name, in full. It is empty until one is set and is never cleared
	/// in this class.
	/// </summary>
	[NonSerialized]
	public static string private_chat_player_name = string.Empty;

	public GameObject ChatListText;
	public GameObject ChatSlipBack;
	
	private Slip _slip;
	private Color_Text_Bmp_Main color_text_main;

	private TextMesh _text_mesh;

	public virtual void  Awake()
	{
		_text_mesh = (TextMesh)BtnText.GetComponent<TextMesh>();
		_slip = (Slip)ChatSlipBack.GetComponent<Slip>();
		color_text_main = (Color_Text_Bmp_Main)ChatListText.GetComponent<Color_Text_Bmp_Main>();
		
		NotificationCenter.DefaultCenter().AddObserver(this, "set_chat_type");
		NotificationCenter.DefaultCenter().AddObserver(this, "set_chat_type_private_chat");
		NotificationCenter.DefaultCenter().AddObserver(this, "refresh_chat_msg_list");
	}
	
	public virtual void  set_chat_type(Notification e)
	{
		NowMsgType = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data);
		_text_mesh.text = get_chat_type(NowMsgType);
	}
	
	public virtual void  set_chat_type_private_chat(Notification e)
	{
		object val = e.data;
		if (!(val is string)) {
			val = Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(string));
		}
		string PriVateName = (string)(val);
		set_chat_type_private_chat_opt(PriVateName);
	}
	
	private void  set_chat_type_private_chat_opt(string _name)
	{
		// Null or empty names are ignored, so the previous label and stored name remain.
		if (_name == null || _name == string.Empty) {
			return;
		}
		
		// A name over 8 characters shows only its first 4, so a 10-character name shows 4 while
		// one of exactly 8 shows in full. The stored name keeps every character.
		if (_name.Length > TextMaxLen) {
			_text_mesh.text = _name.Substring(0, 4);
		} else {
			_text_mesh.text = _name;
		}
		private_chat_player_name = _name;
	}
	
	public virtual string get_chat_type(int _type)
	{
		// Unknown channel values fall back to the WORLD label.
		switch (_type) {
			case (int)CHAT_CHANNEL.WORLD:
				return "世界";
			case (int)CHAT_CHANNEL.CAMP:
				return "阵营";
			case (int)CHAT_CHANNEL.PRIVATE:
				return "私聊";
			case (int)CHAT_CHANNEL.FACTION:
				return "帮会";
			case (int)CHAT_CHANNEL.SYSTEM:
				return "系统";
			case (int)CHAT_CHANNEL.FRIEND:
				return "我的好友";
			default:
				return "世界";
		}
	}
	
	public virtual void  refresh_chat_msg_list(Notification e)
	{
		object val = e.data;
		if (!(val is haxe.lang.DynamicObject)) {
			val = Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject ev = (haxe.lang.DynamicObject)(val);
		object val2 = Reflect.field(ev, "Content");
		if (!(val2 is string)) {
			val2 = Boo.Lang.Runtime.RuntimeServices.Coerce(val2, typeof(string));
		}
		string chat_content = (string)(val2);
		int channel = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(ev, "Channel"));
		// A list for another channel asks for the matching type button through
		// on_chat_type_btn_clicked; NowMsgType itself is not changed here.
		if (channel != NowMsgType) {
			NotificationCenter.DefaultCenter().PostNotification(this, "on_chat_type_btn_clicked", channel);
		}
		
		// Private lists carry the receiver in PrivateInfo.Receiver, which becomes both the label
		// and the stored name.
		if (channel == (int)CHAT_CHANNEL.PRIVATE) {
			object val3 = Reflect.field(ev, "PrivateInfo");
			if (!(val3 is haxe.lang.DynamicObject)) {
				val3 = Boo.Lang.Runtime.RuntimeServices.Coerce(val3, typeof(haxe.lang.DynamicObject));
			}
			haxe.lang.DynamicObject pObj = (haxe.lang.DynamicObject)(val3);
			
			object val4 = Reflect.field(pObj, "Receiver");
			if (!(val4 is string)) {
				val4 = Boo.Lang.Runtime.RuntimeServices.Coerce(val4, typeof(string));
			}
			string Person = (string)(val4);
			
			set_chat_type_private_chat_opt(Person);
		}

		
		// FontTotalHeight is read after change_text, so the Slip end edge, (0, height, 0), matches
		// the new content.
		color_text_main.change_text(chat_content);
		float FTH = color_text_main.FontTotalHeight;
		_slip.set_end_edge_pos_dis(new Vector3(0, FTH, 0));
		// The scroll position resets to the start only when the incoming channel differs from the
		// button's channel.
		if (channel != NowMsgType) {
			_slip.reset_page_pos();
		}
	}
}

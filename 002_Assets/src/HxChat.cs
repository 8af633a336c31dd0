using System;
using haxe.lang;

public class HxChat : global::haxe.lang.HxObject
{
	public static global::HxChat m_instance;
	public object root;
	public static string WHITE = "<c:ffffff>";
	public static string GREEN = "<c:00ff00>";
	public static string YELLOW = "<c:ffff00>";
	public static string BLUE = "<c:00c8ff>";
	public static int CHAT_TYPE_WHISPER = 2;
	public string Receiver;
	public string PrivateChatType;
	public int currentChannel;
	public object chat;
	public HxChat()
	{
		global::HxChat.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxChat __temp_me)
	{
	}
	public static global::HxChat instance()
	{
		if (global::HxChat.m_instance == null)
		{
			global::HxChat.m_instance = new global::HxChat();
		}
		return global::HxChat.m_instance;
	}
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Chat_Page") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Send_Chat_Content"))
		{
			global::HxMessage.send(global::HxMessageCode.U_SEND_CHAT_MSG, "{\"channel\":" + this.currentChannel + ",\"receiver\":\"" + this.Receiver + "\",\"content\":\"" + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) + "\"}");
		}
	}
	public virtual void DReciveChatContent(object _v)
	{
		this.chat = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Refresh_Single_Chat_Words", this.chat);
	}
	public virtual void DGetNotice(object _v)
	{
		this.chat = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Refresh_Single_Chat_Words", this.chat);
	}
	public virtual void DsendMsg(object _v)
	{
		this.chat = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Refresh_Single_Chat_Words", this.chat);
	}
	public virtual void MenuOpen(global::haxe.lang.Null<int> winId)
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ChatPage})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Show", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1018102095, 19658165}), new global::Array<object>(new object[]{this.Receiver, this.PrivateChatType}), new global::Array<int>(new int[]{438511779}), new global::Array<double>(new double[]{this.currentChannel})));
	}
}

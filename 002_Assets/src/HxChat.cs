/*
 * Keeps each chat channel's text as one growing string and sends it to the chat page. event_in
 * takes the page's requests (show, hide, channel pick, whisper, send, link clicks), while
 * DReciveChatContent, DGetNotice and DsendMsg take the server's messages and pass them through
 * AddLine. currentChannel, Receiver, WindId and isOpen are shared state: event_in, Whisper and
 * MenuOpen set them, ChatOut and AddLine read them, and Hide resets them. NameLink records each
 * linked name in names, so a later Chat_Link_Clicked can look it up by index.
 */
using System;
using haxe.lang;

// The chat page (WIN_ChatPage) and its friends tab (WIN_Friend). Channels count from 0 here and on the server
// (world, camp, whisper, faction, system, friend); the UI's CHAT_CHANNEL counts the same channels from 1.
public class HxChat : global::haxe.lang.HxObject
{
	public static global::HxChat m_instance;
	public object root;
	public static string WHITE = "<c:ffffff>";
	public static string GREEN = "<c:00ff00>";
	public static string YELLOW = "<c:ffff00>";
	public static string BLUE = "<c:00c8ff>";
	/// <summary>
	/// Indices into chat and values of currentChannel; the page's MsgType is one higher, so MsgType
	/// 3 selects the whisper channel 2.
	/// </summary>
	public static int CHAT_TYPE_WHISPER = 2;
	public static int CHAT_TYPE_SYSTEM = 4;
	public static int CHAT_TYPE_FRIEND = 5;
	/// <summary>
	/// Set by Whisper and cleared only on Hide, so after a whisper it still goes out as the
	/// receiver of messages on other channels.
	/// </summary>
	public string Receiver = "";
	public string PrivateChatType = "";
	public int currentChannel;
	/// <summary>
	/// The window id MenuOpen was given, or null; ChatOut passes it with the whisper info.
	/// </summary>
	public object WindId;
	public bool isOpen;
	public bool onlyChat;
	// Each channel's messages, and the players their links name (a link's index).
	public global::Array<string> chat = new global::Array<string>(new string[]{"", "", "", "", "", ""});
	public global::Array<string> names = new global::Array<string>();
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
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Chat_Page"))
		{
			return;
		}
		object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		if (global::haxe.lang.Runtime.eq(things, "Show"))
		{
			// Opened from the page itself, with no window id, so WindId becomes null.
			this.MenuOpen(default(global::haxe.lang.Null<int>));
		}
		else if (global::haxe.lang.Runtime.eq(things, "Hide"))
		{
			// Resets the shared state, so the next opening starts on channel 0 with no receiver.
			this.isOpen = false;
			this.currentChannel = 0;
			this.Receiver = "";
			this.PrivateChatType = "";
			global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Hide", null);
		}
		else if (global::haxe.lang.Runtime.eq(things, "Get_Chat_Content"))
		{
			// MsgType counts from 1: MsgType 1 gives channel 0, MsgType 6 gives the friend channel
			// 5.
			this.currentChannel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "MsgType", 52893051, true)) - 1;
			if (this.currentChannel == global::HxChat.CHAT_TYPE_FRIEND)
			{
				// The friend channel also makes the friends tab; the channel's own text is still
				// sent below.
				global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Friend})), default(global::haxe.lang.Null<bool>));
			}
			// Only the whisper channel sends "Open", which asks the page for a receiver.
			this.ChatOut(this.currentChannel == global::HxChat.CHAT_TYPE_WHISPER ? "Open" : "");
		}
		else if (global::haxe.lang.Runtime.eq(things, "Get_Private_Chat_Player"))
		{
			string name = global::haxe.lang.Runtime.toString(param);
			// An empty name means no player was picked: the page gets found false and the channel
			// stays as it was.
			bool found = name != "";
			global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Get_Private_Chat_Player", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1025039613, 869834347}), new global::Array<object>(new object[]{found, name}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			if (found)
			{
				this.Whisper(name);
			}
		}
		else if (global::haxe.lang.Runtime.eq(things, "Send_Chat_Content"))
		{
			// Backslashes are doubled before quotes are escaped; in the other order the backslash
			// added before each quote would be doubled too. Example: content a"b goes out as a\"b.
			global::HxMessage.send(global::HxMessageCode.U_SEND_CHAT_MSG, "{\"channel\":" + this.currentChannel + ",\"receiver\":\"" + this.Receiver + "\",\"content\":\"" + global::haxe.lang.Runtime.toString(param).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}");
		}
		else if (global::haxe.lang.Runtime.eq(things, "ShowChatOnly"))
		{
			// Only a parameter equal to true turns chat-only mode on; anything else turns it off.
			this.onlyChat = global::haxe.lang.Runtime.eq(param, true);
		}
		else if (global::haxe.lang.Runtime.eq(things, "Chat_Link_Clicked"))
		{
			// Index is the N of a "<l:1,N>" link made by NameLink, so it names names[N].
			string name = this.names[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true))];
			int type = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Event_Type", 1255266431, true));
			// Event_Type 1 views that player's equipment from the given window, 2 whispers to
			// them; any other type does nothing.
			if (type == 1)
			{
				global::HxCheckHero.instance().sendCodeViewEquip(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 119596771}), new global::Array<object>(new object[]{name, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "WindowId", 1467968523, true))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			else if (type == 2)
			{
				this.Whisper(name);
			}
		}
	}
	// Talks privately to this player: the page turns to the whisper channel.
	public virtual void Whisper(string name)
	{
		this.Receiver = name;
		this.currentChannel = global::HxChat.CHAT_TYPE_WHISPER;
		this.ChatOut("");
	}
	// The current channel's messages to the page; the whisper channel also names its receiver (type "Open" asks
	// for one, "Jump" came from another window).
	public virtual void ChatOut(string type)
	{
		object privateInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1018102095, 19658165, 1467968523}), new global::Array<object>(new object[]{this.Receiver, type, this.WindId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		// The channel goes out one higher for the UI's numbering: whisper 2 is sent as 3.
		global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Get_Chat_Content", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{438511779, 1724429593, 1141139185}), new global::Array<object>(new object[]{this.currentChannel + 1, this.chat[this.currentChannel], privateInfo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	// A message joins its channel's list, shows on the page when that channel is open and on the main screen's chat
	// box (system messages not in chat-only mode).
	public virtual void AddLine(int channel, string line)
	{
		// Each line ends with "<n>", so the channel's lines stay separate within its one string.
		this.chat[channel] = this.chat[channel] + line + "<n>";
		// When the page is closed or on another channel, the line is only stored; the next ChatOut
		// for that channel shows it.
		if (this.isOpen && channel == this.currentChannel)
		{
			this.ChatOut("");
		}
		// The main-screen box gets every line except system lines while onlyChat is set.
		if (!(this.onlyChat && channel == global::HxChat.CHAT_TYPE_SYSTEM))
		{
			global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Refresh_Single_Chat_Words", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1724429593, 1538836714}), new global::Array<object>(new object[]{line, false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
	}
	// Another player's name links to the player menu.
	public virtual string NameLink(string name)
	{
		// The role's own name gets no link and takes no slot in names.
		if (name == global::HxRoleUser.instance().nickName)
		{
			return name;
		}
		this.names.push(name);
		// Example: with 3 names stored, "Li" is pushed at index 3 and the result is
		// "<l:1,3>Li<l:null>".
		return "<l:1," + (this.names.length - 1) + ">" + name + "<l:null>";
	}
	public virtual void DReciveChatContent(object _v)
	{
		string receiver = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "receiver", 1660765487, true));
		// Sender in blue, then " @" and the receiver only when there is one, then a white colon
		// and the content.
		string line = "<s:0.042>" + global::HxChat.BLUE + this.NameLink(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "sender", 1803863989, true))) + (receiver == "" ? "" : " @" + this.NameLink(receiver)) + global::HxChat.WHITE + ": " + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
		// The server's channel is used directly as the index, since both count from 0.
		this.AddLine(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "channel", 1288831171, true)), line);
	}
	public virtual void DGetNotice(object _v)
	{
		this.AddLine(global::HxChat.CHAT_TYPE_SYSTEM, "<s:0.042>" + global::HxChat.YELLOW + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)));
	}
	// A message the server refused: its reason is a system message.
	public virtual void DsendMsg(object _v)
	{
		// Code 0 means the message was accepted; any other code shows the reply's content as a
		// system line.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			this.DGetNotice(_v);
		}
	}
	public virtual void MenuOpen(global::haxe.lang.Null<int> winId)
	{
		// A Null<int> without a value leaves WindId null.
		this.WindId = winId.hasValue ? (object)winId.@value : null;
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ChatPage})), default(global::haxe.lang.Null<bool>));
	}
	// The chat page is made: it shows the current channel. The friends tab has no view of its own (it is part of
	// the chat page): it asks for the friend list.
	public virtual void UICreated(object Mark)
	{
		// The friends tab returns before isOpen is set, so the chat page's state is left as it
		// was.
		if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true)) == global::HxWinIds.WIN_Friend)
		{
			global::HxFriend.instance().sendCodeFriendsInfo();
			return;
		}
		this.isOpen = true;
		global::haxe.root.HxMain.Out(this.root, "Chat_Page", "HxChat_Page", "Show", null);
		// Passes PrivateChatType as the whisper info's type; Hide resets it to empty.
		this.ChatOut(this.PrivateChatType);
	}
}

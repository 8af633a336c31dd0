/*
 * Packs a request code, a JSON body and the shared UserId into one JSON string and hands it to the
 * message manager.
 */
using System;
using haxe.lang;

public class HxMessage : global::haxe.lang.HxObject
{
	/// <summary>
	/// Static, so it goes into every message that any caller builds.
	/// </summary>
	public static int UserId;
	public string code;
	public string serverData;
	public HxMessage()
	{
		global::HxMessage.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxMessage __temp_me)
	{
	}
	// Sends a request with this code and server data through the request queue.
	public static void send(string code, string serverData)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = code;
		message.serverData = serverData;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	public virtual string gcontent()
	{
		// serverData is inserted raw, and null becomes {}. Code "A" with null data and UserId 7
		// gives {"Code":"A","ServerData":{},"UserId":7}.
		return "{\"Code\":\"" + this.code + "\",\"ServerData\":" + (this.serverData == null ? "{}" : this.serverData) + ",\"UserId\":" + global::HxMessage.UserId + "}";
	}
}

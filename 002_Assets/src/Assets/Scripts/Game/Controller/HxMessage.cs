using System;
using haxe.lang;

public class HxMessage : global::haxe.lang.HxObject
{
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
	public virtual string gcontent()
	{
		return "{\"Code\":\"" + this.code + "\",\"ServerData\":" + (this.serverData == null ? "{}" : this.serverData) + ",\"UserId\":" + global::HxMessage.UserId + "}";
	}
}

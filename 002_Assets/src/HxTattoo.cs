/*
 * Holds a tattoo's protoId and has no behaviour of its own.
 */
using System;
using haxe.lang;

public class HxTattoo : global::haxe.lang.HxObject
{
	public string protoId;
	public HxTattoo()
	{
		global::HxTattoo.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTattoo __temp_me)
	{
	}
}

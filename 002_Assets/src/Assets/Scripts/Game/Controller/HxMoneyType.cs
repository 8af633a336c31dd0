/*
 * String names for three money kinds.
 */
using System;
using haxe.lang;

public class HxMoneyType : global::haxe.lang.HxObject
{
	public static string MONEY_COPPER = "COPPER";
	public static string MONEY_MERIT = "MERIT";
	public static string MONEY_GIFT = "GIFT";
}

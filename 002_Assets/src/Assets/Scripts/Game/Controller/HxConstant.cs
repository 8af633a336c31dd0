/*
 * Turns a quality, side or camp number into a colour tag string or a camp name by indexing
 * straight into a table. Qualities 0 and 1 give the same tag, and no range check is made before
 * indexing.
 */
using System;
using haxe.lang;

public class HxConstant : global::haxe.lang.HxObject
{
	public static global::Array<object> qualityColors = new global::Array<object>(new object[]{"<c:ffffff>", "<c:ffffff>", "<c:00ff00>", "<c:00c8ff>", "<c:c800ff>", "<c:ff8000>", "<c:ff0000>"});
	public static global::Array<object> sideColors = new global::Array<object>(new object[]{"<c:ffffff>", "<c:ff4040>", "<c:40a0ff>", "<c:40ff40>"});
	public static global::Array<object> campNames = new global::Array<object>(new object[]{"None", "Heroic", "Justice"});
	public static string getLabelColorbyIndex(int quality)
	{
		return global::haxe.lang.Runtime.toString(global::HxConstant.qualityColors[quality]);
	}
	/// <summary>
	/// Returns the same tag as getLabelColorbyIndex for the same quality.
	/// </summary>
	public static string getEColorbyIndex(int quality)
	{
		return global::HxConstant.getLabelColorbyIndex(quality);
	}
	/// <summary>
	/// The result depends only on side.
	/// </summary>
	public static string getSideColor(int side, global::haxe.lang.Null<bool> isName)
	{
		return global::haxe.lang.Runtime.toString(global::HxConstant.sideColors[side]);
	}
	public static string Camp(int camp)
	{
		return global::haxe.lang.Runtime.toString(global::HxConstant.campNames[camp]);
	}
}

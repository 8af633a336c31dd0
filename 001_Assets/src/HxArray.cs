using System;
using System.Collections;

// Length and items of the arrays the logic side hands the UI (haxe Array, UnityScript Array or a native array).
[Serializable]
public class HxArray
{
	public static int getLength(object arr)
	{
		if (arr is Array) return ((Array)arr).length;
		if (arr is UnityScript.Lang.Array) return ((UnityScript.Lang.Array)arr).length;
		return ((ICollection)arr).Count;
	}

	public static object getChildByIndex(object arr, int index)
	{
		if (arr is Array) return ((Array)arr)[index];
		if (arr is UnityScript.Lang.Array) return ((UnityScript.Lang.Array)arr)[index];
		return ((IList)arr)[index];
	}
}

/*
 * Sorts and searches dynamic arrays by field paths. valueOf follows a dotted key such as "a.b"
 * through nested fields, compare orders two values by option bits, and sortArrayByKeys chains
 * several keys, so a later key only breaks ties left by earlier ones. The sort returns a new array
 * and leaves the input in its order.
 */
using System;
using haxe.lang;

public class HxArraySort : global::haxe.lang.HxObject
{
	/// <summary>
	/// The option bits are combined with |. Only DESC, NUMERIC and BOOLEAN are tested, so ASC has
	/// the same effect as 0.
	/// </summary>
	public static int ASC = 1;
	public static int DESC = 2;
	public static int NUMERIC = 8;
	public static int BOOLEAN = 16;
	/// <summary>
	/// A null key returns the item itself, and empty parts of a path such as "a..b" are skipped.
	/// </summary>
	public static object valueOf(object item, object key)
	{
		if (key != null)
		{
			foreach (string name in global::haxe.lang.Runtime.toString(key).Split('.'))
			{
				if (name != "")
				{
					item = global::haxe.lang.Runtime.getField(item, name, global::haxe.lang.FieldLookup.hash(name), true);
				}
			}
		}
		return item;
	}
	/// <summary>
	/// Returns the first index whose keyed value equals value, or -1 if none does.
	/// </summary>
	public static int GetArrayIndex(global::Array arr, object @value, object key)
	{
		int i = 0;
		while (i < arr.length)
		{
			if (global::haxe.lang.Runtime.eq(global::HxArraySort.valueOf(arr[i], key), @value))
			{
				return i;
			}
			i++;
		}
		return -1;
	}
	public static int compare(object a, object b, int option)
	{
		// BOOLEAN takes precedence over NUMERIC. Under BOOLEAN, true counts as 1 and anything else
		// as 0, so true sorts after false; under NUMERIC, values compare as doubles; with neither
		// bit, the runtime's generic compare is used.
		int c = ((option & global::HxArraySort.BOOLEAN) != 0) ? (global::haxe.lang.Runtime.eq(a, true) ? 1 : 0) - (global::haxe.lang.Runtime.eq(b, true) ? 1 : 0) : ((option & global::HxArraySort.NUMERIC) != 0) ? global::haxe.lang.Runtime.toDouble(a).CompareTo(global::haxe.lang.Runtime.toDouble(b)) : global::haxe.lang.Runtime.compare(a, b);
		return ((option & global::HxArraySort.DESC) != 0) ? -c : c;
	}
	public static global::Array sortArrayByKeys(global::Array arr, global::Array keys, global::Array options)
	{
		object[] items = new object[arr.length];
		int i = 0;
		while (i < arr.length)
		{
			items[i] = arr[i];
			i++;
		}
		// OrderBy is a stable sort, so items that are equal on every key keep their input order.
		object[] sorted = global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.OrderBy(items, (x) => x, global::System.Collections.Generic.Comparer<object>.Create((a, b) =>
		{
			int k = 0;
			while (k < keys.length)
			{
				// options needs an entry for every key index; key k uses options[k].
				int c = global::HxArraySort.compare(global::HxArraySort.valueOf(a, keys[k]), global::HxArraySort.valueOf(b, keys[k]), global::haxe.lang.Runtime.toInt(options[k]));
				if (c != 0)
				{
					return c;
				}
				k++;
			}
			return 0;
		})));
		return new global::Array<object>(sorted);
	}
	public static global::Array sortByKey(global::Array arr, string key, global::haxe.lang.Null<int> order, global::haxe.lang.Null<int> kind)
	{
		// order defaults to ASC and kind to 0. Order DESC with kind NUMERIC gives option 2|8 = 10.
		return global::HxArraySort.sortArrayByKeys(arr, new global::Array<object>(new object[]{key}), new global::Array<int>(new int[]{(order.hasValue ? order.@value : global::HxArraySort.ASC) | (kind.hasValue ? kind.@value : 0)}));
	}
}

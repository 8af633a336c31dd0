/*
 * Static helpers over Haxe runtime arrays and strings. sieveOut matches items of one array against
 * another by comparing values read through reflect, which follows a dotted field path; it returns
 * either the matched items or the rest. LastIndex searches a string from the end. The constructors
 * and __hx_create methods let the Haxe runtime build instances, and __hx_ctor does no setup.
 */
using System;

using haxe.lang;
using Object = System.Object;

public class HxJadeUtils : HxObject
{
	public HxJadeUtils()
	{
		global::HxJadeUtils.__hx_ctor(this);
	}
	
	
	public HxJadeUtils(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static void __hx_ctor(global::HxJadeUtils __temp_me177)
	{
	}
	
	
	/// <summary>
	/// With sign 1, returns the arr1 items whose key1 value equals the key2 value of some arr2
	/// item. With any other sign, returns a copy of arr1 with those items removed. Both keys
	/// default to "id".
	/// </summary>
	public static Array sieveOut(Array arr1, Array arr2, global::haxe.lang.Null<int> __temp_sign175, string key1, string key2)
	{
		if (global::System.String.Equals(key2, default(string)))
		{
			key2 = "id";
		}
		
		if (global::System.String.Equals(key1, default(string)))
		{
			key1 = "id";
		}
		
		int sign = ( __temp_sign175.hasValue ? __temp_sign175.value : 0 );
		// If either array is null, sign 0 gives arr1 (or an empty array when arr1 is null), and
		// any other sign gives an empty array.
		if (( ( arr1 == default(global::Array) ) || ( arr2 == default(global::Array) ) ))
		{
			if (( sign == 0 ))
			{
				return ( ( arr1 != default(global::Array) ) ? ((global::Array) (arr1.cast<object>()) ) : new global::Array<object>(new object[]{}) );
			}
			
			return new global::Array<object>(new object[]{});
		}
		
		Array tarr1;
		Array tarr2;
		object one;
		object two;
		int i = 0;
		int j = 0;
		int index = 0;
		tarr2 = ( ( ((Array) (global::haxe.lang.Runtime.callField(arr1, "copy", 1103412149, default(global::Array))) )) );
		tarr1 = new global::Array<object>(new object[]{});
		while (( global::haxe.lang.Runtime.compare(i, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr1, "length", 520590566, true))) < 0 ))
		{
			one = arr1[i];
			j = 0;
			while (( global::haxe.lang.Runtime.compare(j, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr2, "length", 520590566, true))) < 0 ))
			{
				two = arr2[j];
				if (( arr2[j] == default(object) ))
				{
					j++;
					continue;
				}
				
				if (( ( global::HxJadeUtils.reflect(one, key1) != default(object) ) && ( global::HxJadeUtils.reflect(two, key2) == default(object) ) ))
				{
				}
				
				try
				{
					// Any exception while reading or comparing values is swallowed, so that pair
					// counts as no match.
					if (global::haxe.lang.Runtime.eq(global::HxJadeUtils.reflect(one, key1), global::HxJadeUtils.reflect(two, key2)))
					{
						global::haxe.lang.Runtime.callField(tarr1, "push", 1247875546, new global::Array<object>(new object[]{one}));
						// Each earlier removal shifts later items left in tarr2. For example,
						// after two matches, arr1 item 5 sits at index 3.
						global::haxe.lang.Runtime.callField(tarr2, "splice", 1067353468, new global::Array<object>(new object[]{( i - index ), 1}));
						index++;
						// Stopping at the first match pushes and removes each arr1 item at most
						// once.
						break;
					}
					
				}
				catch (Exception)
				{
				}
				
				j++;
			}
			
			i++;
		}
		
		if (( sign == 1 ))
		{
			return tarr1;
		}
		
		return tarr2;
	}
	
	
	public static object reflect(object ob, string key)
	{
		// A path such as "a.b" reads field a and then field b of that result.
		Array<object> keyArr = global::haxe.lang.StringExt.split(key, ".");
		object obj = ob;
		{
			int _g1 = 0;
			int _g = keyArr.length;
			while (( _g1 < _g ))
			{
				int i = _g1++;
				obj = global::Reflect.field(obj, global::haxe.lang.Runtime.toString(keyArr[i]));
			}
			
		}
		
		return obj;
	}
	
	
	public static int LastIndex(string str, string pattern, global::haxe.lang.Null<int> __temp_starIndex176)
	{
		int starIndex = ( __temp_starIndex176.hasValue ? __temp_starIndex176.value : 0 );
		int patternLength = pattern.Length;
		// Scans start positions downward, from the last one that fits to starIndex. For "abcab"
		// and "ab", start 3 matches first and is returned.
		int start = ( str.Length - patternLength );
		if (( start < 0 ))
		{
			return - 1;
		}
		
		while (( start >= starIndex ))
		{
			if (global::System.String.Equals(global::haxe.lang.StringExt.substr(str, start, new global::haxe.lang.Null<int>(patternLength, true)), pattern))
			{
				return start;
			}
			
			start--;
		}
		
		return - 1;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxJadeUtils(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxJadeUtils();
	}
	
	
}

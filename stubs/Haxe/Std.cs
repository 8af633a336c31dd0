// Replacement for the Haxe C# runtime's top-level classes (Array, Std, Reflect, Date, haxe.Json), in the global namespace where the game names them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using haxe.lang;

public abstract class Array : IEnumerable
{
	public int length;

	public object this[int index]
	{
		get { return __getDyn(index); }
		set { __setDyn(index, value); }
	}

	protected abstract object __getDyn(int index);
	protected abstract void __setDyn(int index, object value);

	public Array<T> cast<T>()
	{
		Array<T> self = this as Array<T>;
		if (self != null) return self;
		T[] items = new T[length];
		for (int i = 0; i < length; i++) items[i] = (T)Runtime.convert(__getDyn(i), typeof(T));
		return new Array<T>(items);
	}

	public IEnumerator GetEnumerator()
	{
		for (int i = 0; i < length; i++) yield return __getDyn(i);
	}
}

public class Array<T> : Array
{
	public T[] __a;

	public Array()
	{
		__a = new T[0];
	}

	public Array(T[] native)
	{
		__a = native;
		length = native.Length;
	}

	public new T this[int index]
	{
		get { return __get(index); }
		set { __set(index, value); }
	}

	protected override object __getDyn(int index) { return __get(index); }
	protected override void __setDyn(int index, object value) { __set(index, (T)Runtime.convert(value, typeof(T))); }

	public T __get(int idx)
	{
		return idx >= 0 && idx < length ? __a[idx] : default(T);
	}

	public T __set(int idx, T v)
	{
		if (idx >= __a.Length) System.Array.Resize(ref __a, Math.Max(idx + 1, __a.Length * 2));
		if (idx >= length) length = idx + 1;
		return __a[idx] = v;
	}

	public int push(T x)
	{
		__set(length, x);
		return length;
	}

	public Null<T> pop()
	{
		if (length == 0) return default(Null<T>);
		T v = __a[--length];
		__a[length] = default(T);
		return new Null<T>(v, true);
	}

	public Null<T> shift()
	{
		if (length == 0) return default(Null<T>);
		T v = __a[0];
		System.Array.Copy(__a, 1, __a, 0, length - 1);
		__a[--length] = default(T);
		return new Null<T>(v, true);
	}

	public void unshift(T x)
	{
		insert(0, x);
	}

	public void insert(int pos, T x)
	{
		if (pos < 0) pos = Math.Max(0, length + pos);
		if (pos > length) pos = length;
		push(x);
		System.Array.Copy(__a, pos, __a, pos + 1, length - 1 - pos);
		__a[pos] = x;
	}

	public Array<T> splice(int pos, int len)
	{
		if (pos < 0) pos = Math.Max(0, length + pos);
		if (pos > length) pos = length;
		len = Math.Max(0, Math.Min(len, length - pos));
		T[] removed = new T[len];
		System.Array.Copy(__a, pos, removed, 0, len);
		System.Array.Copy(__a, pos + len, __a, pos, length - pos - len);
		for (int i = length - len; i < length; i++) __a[i] = default(T);
		length -= len;
		return new Array<T>(removed);
	}

	public Array<T> slice(int pos, Null<int> end)
	{
		if (pos < 0) pos = Math.Max(0, length + pos);
		int e = end.hasValue ? end.value : length;
		if (e < 0) e = length + e;
		e = Math.Min(e, length);
		if (pos >= e) return new Array<T>();
		T[] r = new T[e - pos];
		System.Array.Copy(__a, pos, r, 0, e - pos);
		return new Array<T>(r);
	}

	public bool remove(T x)
	{
		int i = indexOf(x, default(Null<int>));
		if (i < 0) return false;
		splice(i, 1);
		return true;
	}

	public int indexOf(T x, Null<int> fromIndex)
	{
		for (int i = fromIndex.hasValue ? fromIndex.value : 0; i < length; i++)
			if (Runtime.eq(__a[i], x)) return i;
		return -1;
	}

	public Array<T> concat(Array<T> a)
	{
		Array<T> r = copy();
		for (int i = 0; i < a.length; i++) r.push(a.__a[i]);
		return r;
	}

	public Array<T> copy()
	{
		T[] r = new T[length];
		System.Array.Copy(__a, r, length);
		return new Array<T>(r);
	}

	public string join(string sep)
	{
		string[] parts = new string[length];
		for (int i = 0; i < length; i++) parts[i] = Runtime.toString(__a[i]);
		return string.Join(sep, parts);
	}

	public override string ToString()
	{
		return "[" + join(",") + "]";
	}
}

/// <summary>
/// Only string, int, parseInt, parseFloat and random are here, unlike Haxe's Std, which also has
/// isOfType and downcast.
/// </summary>
public class Std
{
	public static string @string(object s)
	{
		return Runtime.toString(s);
	}

	public static int @int(double x)
	{
		return (int)x;
	}

	public static Null<int> parseInt(string x)
	{
		if (x == null) return default(Null<int>);
		string s = x.Trim();
		int i = 0;
		bool neg = false;
		if (i < s.Length && (s[i] == '-' || s[i] == '+')) { neg = s[i] == '-'; i++; }
		if (i + 1 < s.Length && s[i] == '0' && (s[i + 1] == 'x' || s[i + 1] == 'X'))
		{
			int j = i + 2;
			while (j < s.Length && Uri.IsHexDigit(s[j])) j++;
			if (j == i + 2) return default(Null<int>);
			int h = (int)long.Parse(s.Substring(i + 2, j - i - 2), NumberStyles.HexNumber);
			return new Null<int>(neg ? -h : h, true);
		}
		int start = i;
		while (i < s.Length && char.IsDigit(s[i])) i++;
		if (i == start) return default(Null<int>);
		long v = long.Parse(s.Substring(start, i - start), CultureInfo.InvariantCulture);
		return new Null<int>((int)(neg ? -v : v), true);
	}

	public static double parseFloat(string x)
	{
		if (x == null) return double.NaN;
		string s = x.Trim();
		int i = 0;
		if (i < s.Length && (s[i] == '-' || s[i] == '+')) i++;
		while (i < s.Length && char.IsDigit(s[i])) i++;
		if (i < s.Length && s[i] == '.') { i++; while (i < s.Length && char.IsDigit(s[i])) i++; }
		if (i < s.Length && (s[i] == 'e' || s[i] == 'E'))
		{
			int j = i + 1;
			if (j < s.Length && (s[j] == '-' || s[j] == '+')) j++;
			if (j < s.Length && char.IsDigit(s[j])) { i = j; while (i < s.Length && char.IsDigit(s[i])) i++; }
		}
		double d;
		return double.TryParse(s.Substring(0, i), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : double.NaN;
	}

	public static int random(int x)
	{
		return x <= 0 ? 0 : Reflect.rng.Next(x);
	}
}

/// <summary>
/// Only field, setField and hasField are here, unlike Haxe's Reflect, which also has fields,
/// callMethod, deleteField, isFunction, compare and copy, among others.
/// </summary>
public class Reflect
{
	internal static readonly Random rng = new Random();

	public static object field(object o, string field)
	{
		if (o == null) return null;
		try
		{
			return Runtime.getField(o, field, FieldLookup.hash(field), false);
		}
		catch (HaxeException)
		{
			return null;
		}
	}

	public static void setField(object o, string field, object value)
	{
		Runtime.setField(o, field, FieldLookup.hash(field), value);
	}

	public static bool hasField(object o, string field)
	{
		DynamicObject d = o as DynamicObject;
		if (d != null) return d.__hx_hasField(FieldLookup.hash(field));
		return o != null && Runtime.slowGetField(o, field, false) != null;
	}
}

/// <summary>
/// Only construction from a DateTime, now() and getTime() are here, unlike Haxe's Date, which also
/// has fromTime, fromString, getFullYear, getHours, toString and more.
/// </summary>
public class Date
{
	public readonly DateTime date;
	// The device's clock; the host that runs the game may give its own (the Player gives the engine's game time).
	public static Func<DateTime> clock = () => DateTime.Now;

	public Date(DateTime date)
	{
		this.date = date;
	}

	public static Date now()
	{
		return new Date(Date.clock());
	}

	public double getTime()
	{
		return (date.ToUniversalTime() - DateTime.UnixEpoch).TotalMilliseconds;
	}
}

namespace haxe
{
	public class Json
	{
		public static object parse(string text)
		{
			using (JsonDocument doc = JsonDocument.Parse(text, new JsonDocumentOptions { AllowTrailingCommas = true }))
				return convert(doc.RootElement);
		}

		static object convert(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					DynamicObject o = new DynamicObject();
					foreach (JsonProperty p in e.EnumerateObject()) global::Reflect.setField(o, p.Name, convert(p.Value));
					return o;
				case JsonValueKind.Array:
					Array<object> a = new Array<object>();
					foreach (JsonElement item in e.EnumerateArray()) a.push(convert(item));
					return a;
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.Number:
					int i;
					if (e.TryGetInt32(out i)) return i;
					return e.GetDouble();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}
	}
}

namespace haxe.root
{
	public class Std : global::Std { }
	public class Reflect : global::Reflect { }
}

// Replacement for the UnityScript runtime (UnityScript.Lang): the JavaScript-style Array and the built-in helpers that compiled UnityScript calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityScript.Lang
{
	public class Array : IEnumerable
	{
		readonly List<object> items = new List<object>();

		public Array()
		{
		}

		public Array(params object[] values)
		{
			items.AddRange(values);
		}

		public Array(IEnumerable values)
		{
			foreach (object v in values) items.Add(v);
		}

		public object this[int index]
		{
			get { return items[index]; }
			set
			{
				while (items.Count <= index) items.Add(null);
				items[index] = value;
			}
		}

		public int length
		{
			get { return items.Count; }
		}

		public void Add(object value)
		{
			items.Add(value);
		}

		public void Clear()
		{
			items.Clear();
		}

		public Array splice(int index, int howmany, params object[] insert)
		{
			if (index < 0) index = Math.Max(0, items.Count + index);
			index = Math.Min(index, items.Count);
			howmany = Math.Max(0, Math.Min(howmany, items.Count - index));
			Array removed = new Array(items.GetRange(index, howmany));
			items.RemoveRange(index, howmany);
			items.InsertRange(index, insert);
			return removed;
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}

	public static class UnityBuiltins
	{
		public static int parseInt(string value)
		{
			return (int)parseFloat(value);
		}

		public static float parseFloat(string value)
		{
			float f;
			return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : float.NaN;
		}
	}

	public static class UnityRuntimeServices
	{
		public static readonly IEnumerator EmptyEnumerator = new object[0].GetEnumerator();

		public static IEnumerator GetEnumerator(object obj)
		{
			return obj == null ? EmptyEnumerator : ((IEnumerable)obj).GetEnumerator();
		}

		// Writes a changed loop variable back to the collection; the game's loops only touch Transforms, so nothing is written.
		public static void Update(IEnumerator e, object newValue)
		{
		}
	}

	public static class Extensions
	{
		public static int get_length(System.Array a)
		{
			return a.Length;
		}
	}
}

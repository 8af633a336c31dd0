// Replacement for the Haxe C# runtime (haxe.lang): dynamic field access, calls and conversions as the generated code uses them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace haxe.lang
{
	public enum EmptyObject { EMPTY }

	public interface IHxObject
	{
		object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties);
		double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties);
		object __hx_setField(string field, int hash, object value, bool handleProperties);
		double __hx_setField_f(string field, int hash, double value, bool handleProperties);
		object __hx_invokeField(string field, int hash, global::Array dynargs);
		void __hx_getFields(global::Array<object> baseArr);
	}

	public class HxObject : IHxObject
	{
		public static object __hx_createEmpty() { return null; }
		public static object __hx_create(global::Array arr) { return null; }

		// Generated classes override these for their own fields; anything else is reached by name through reflection.
		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			return Runtime.slowGetField(this, field, throwErrors);
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			return Runtime.toDouble(__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			return Runtime.slowSetField(this, field, value);
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			return Runtime.slowCallField(this, field, dynargs);
		}

		public virtual void __hx_getFields(global::Array<object> baseArr)
		{
		}
	}

	public class DynamicObject : HxObject
	{
		readonly List<int> keys = new List<int>();
		readonly Dictionary<int, object> values = new Dictionary<int, object>();

		public DynamicObject()
		{
		}

		public DynamicObject(global::Array<int> hashes, global::Array<object> dynamics, global::Array<int> hashesFloat, global::Array<double> dynamicsFloat)
		{
			for (int i = 0; i < hashes.length; i++) Set(hashes[i], dynamics[i]);
			for (int i = 0; i < hashesFloat.length; i++) Set(hashesFloat[i], dynamicsFloat[i]);
		}

		void Set(int hash, object value)
		{
			if (!values.ContainsKey(hash)) keys.Add(hash);
			values[hash] = value;
		}

		public bool __hx_hasField(int hash) { return values.ContainsKey(hash); }

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			object v;
			if (values.TryGetValue(hash, out v)) return v;
			return isCheck ? Runtime.undefined : null;
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			Set(hash, value);
			return value;
		}

		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			Function f = __hx_getField(field, hash, true, false, false) as Function;
			if (f == null) throw new HaxeException("Field " + field + " is not a function");
			return f.__hx_invokeDynamic(dynargs);
		}

		public override void __hx_getFields(global::Array<object> baseArr)
		{
			foreach (int k in keys) baseArr.push(FieldLookup.lookupHash(k));
		}

		public override string ToString()
		{
			var parts = new List<string>();
			foreach (int k in keys) parts.Add(FieldLookup.lookupHash(k) + " : " + Runtime.toString(values[k]));
			return "{ " + string.Join(", ", parts) + " }";
		}
	}

	public static class FieldLookup
	{
		static readonly Dictionary<int, string> names = new Dictionary<int, string>();

		public static int hash(string s)
		{
			int h = 0;
			foreach (char c in s) h = (223 * h + c) & 0x7FFFFFFF;
			lock (names) names[h] = s;
			return h;
		}

		public static string lookupHash(int key)
		{
			lock (names) { string s; return names.TryGetValue(key, out s) ? s : "#" + key; }
		}
	}

	public class HaxeException : Exception
	{
		public HaxeException(string message) : base(message) { }
	}

	public abstract class Function
	{
		public abstract object __hx_invokeDynamic(global::Array dynargs);
	}

	public abstract class VarArgsFunction : Function
	{
	}

	public class Closure : VarArgsFunction
	{
		readonly object obj;
		readonly string field;
		readonly int hash;

		public Closure(object obj, string field, int hash)
		{
			this.obj = obj;
			this.field = field;
			this.hash = hash;
		}

		public override object __hx_invokeDynamic(global::Array dynargs)
		{
			return Runtime.callField(obj, field, hash, dynargs);
		}
	}

	public struct Null<T>
	{
		public readonly T value;
		public readonly bool hasValue;

		public Null(T v, bool hasValue)
		{
			this.value = v;
			this.hasValue = hasValue;
		}

		public static Null<D> ofDynamic<D>(object obj)
		{
			if (obj == null) return new Null<D>(default(D), false);
			return new Null<D>((D)Runtime.convert(obj, typeof(D)), true);
		}

		public object toDynamic()
		{
			return hasValue ? (object)value : null;
		}
	}

	public static class StringExt
	{
		public static string charAt(string me, int index)
		{
			return index < 0 || index >= me.Length ? "" : me.Substring(index, 1);
		}

		public static Null<int> charCodeAt(string me, int index)
		{
			return index < 0 || index >= me.Length ? default(Null<int>) : new Null<int>(me[index], true);
		}

		public static int indexOf(string me, string str, Null<int> startIndex)
		{
			int start = startIndex.hasValue ? startIndex.value : 0;
			return start > me.Length ? -1 : me.IndexOf(str, start, StringComparison.Ordinal);
		}

		public static global::Array<object> split(string me, string delimiter)
		{
			string[] parts = delimiter.Length == 0 ? System.Array.ConvertAll(me.ToCharArray(), c => c.ToString()) : me.Split(new[] { delimiter }, StringSplitOptions.None);
			return new global::Array<object>(System.Array.ConvertAll(parts, p => (object)p));
		}

		public static string substr(string me, int pos, Null<int> len)
		{
			if (pos < 0) pos = Math.Max(0, me.Length + pos);
			if (pos > me.Length) return "";
			int n = len.hasValue ? len.value : me.Length - pos;
			if (n < 0) n = Math.Max(0, me.Length - pos + n);
			return me.Substring(pos, Math.Min(n, me.Length - pos));
		}
	}

	public static class Runtime
	{
		public static readonly object undefined = new object();

		public static bool isNumber(object o)
		{
			return o is int || o is double || o is float || o is long || o is short || o is byte || o is uint || o is decimal;
		}

		public static object getField(object obj, string field, int hash, bool throwErrors)
		{
			if (obj == null)
			{
				if (throwErrors) throw new NullReferenceException("Cannot access field '" + field + "' of null");
				return null;
			}
			IHxObject hx = obj as IHxObject;
			if (hx != null) return hx.__hx_getField(field, hash, throwErrors, false, false);
			return slowGetField(obj, field, throwErrors);
		}

		public static double getField_f(object obj, string field, int hash, bool throwErrors)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null) return hx.__hx_getField_f(field, hash, throwErrors, false);
			return toDouble(getField(obj, field, hash, throwErrors));
		}

		public static object setField(object obj, string field, int hash, object value)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null) return hx.__hx_setField(field, hash, value, false);
			return slowSetField(obj, field, value);
		}

		public static object callField(object obj, string field, int hash, global::Array args)
		{
			if (obj == null) throw new NullReferenceException("Cannot call '" + field + "' of null");
			IHxObject hx = obj as IHxObject;
			if (hx != null) return hx.__hx_invokeField(field, hash, args);
			return slowCallField(obj, field, args);
		}

		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

		public static object slowGetField(object obj, string field, bool throwErrors)
		{
			string s = obj as string;
			if (s != null && field == "length") return s.Length;
			Type t = obj as Type ?? obj.GetType();
			object target = obj is Type ? null : obj;
			FieldInfo f = t.GetField(field, Members);
			if (f != null) return f.GetValue(target);
			PropertyInfo p = t.GetProperty(field, Members);
			if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(target);
			if (t.GetMember(field, MemberTypes.Method, Members).Length > 0 || s != null) return new Closure(obj, field, FieldLookup.hash(field));
			if (throwErrors) throw new HaxeException("Field not found: " + field + " on " + t.Name);
			return null;
		}

		public static object slowSetField(object obj, string field, object value)
		{
			Type t = obj as Type ?? obj.GetType();
			object target = obj is Type ? null : obj;
			FieldInfo f = t.GetField(field, Members);
			if (f != null) { f.SetValue(target, convert(value, f.FieldType)); return value; }
			PropertyInfo p = t.GetProperty(field, Members);
			if (p != null && p.CanWrite) { p.SetValue(target, convert(value, p.PropertyType)); return value; }
			throw new HaxeException("Field not found: " + field + " on " + t.Name);
		}

		public static object slowCallField(object obj, string field, global::Array args)
		{
			int n = args == null ? 0 : args.length;
			string s = obj as string;
			if (s != null)
			{
				switch (field)
				{
					case "split": return StringExt.split(s, toString(args[0]));
					case "charAt": return StringExt.charAt(s, toInt(args[0]));
					case "charCodeAt": return StringExt.charCodeAt(s, toInt(args[0])).toDynamic();
					case "substr": return StringExt.substr(s, toInt(args[0]), n > 1 ? Null<int>.ofDynamic<int>(args[1]) : default(Null<int>));
					case "indexOf": return StringExt.indexOf(s, toString(args[0]), n > 1 ? Null<int>.ofDynamic<int>(args[1]) : default(Null<int>));
				}
			}
			Type t = obj as Type ?? obj.GetType();
			object target = obj is Type ? null : obj;
			foreach (MethodInfo m in t.GetMethods(Members))
			{
				if (m.Name != field || m.IsGenericMethodDefinition) continue;
				ParameterInfo[] ps = m.GetParameters();
				int required = 0;
				foreach (ParameterInfo p in ps) if (!p.IsOptional) required++;
				if (n < required || n > ps.Length) continue;
				object[] call = new object[ps.Length];
				for (int i = 0; i < ps.Length; i++)
					call[i] = i < n ? convert(args[i], ps[i].ParameterType) : ps[i].DefaultValue;
				try
				{
					// A dynamic call hands back a Null<T> (pop, shift) as its value or null.
					object r = m.Invoke(target, call);
					return r != null && r.GetType().IsGenericType && r.GetType().GetGenericTypeDefinition() == typeof(Null<>) ? r.GetType().GetMethod("toDynamic").Invoke(r, null) : r;
				}
				catch (TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
			}
			object fn = slowGetField(obj, field, false);
			if (fn is Function && !(fn is Closure)) return ((Function)fn).__hx_invokeDynamic(args);
			throw new HaxeException("Method not found: " + field + " on " + t.Name);
		}

		// Converts a dynamic value to a parameter or field type as the generated code would have cast it.
		public static object convert(object value, Type type)
		{
			if (type == typeof(object) || (value != null && type.IsInstanceOfType(value))) return value;
			if (type == typeof(int)) return toInt(value);
			if (type == typeof(double)) return toDouble(value);
			if (type == typeof(float)) return (float)toDouble(value);
			if (type == typeof(bool)) return value != null && (value is bool ? (bool)value : toBool(value));
			if (type == typeof(string)) return value == null ? null : toString(value);
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Null<>))
			{
				if (value == null) return Activator.CreateInstance(type);
				Type inner = type.GetGenericArguments()[0];
				return Activator.CreateInstance(type, convert(value, inner), true);
			}
			if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (typeof(global::Array).IsAssignableFrom(type) && value is global::Array)
				return typeof(global::Array).GetMethod("cast").MakeGenericMethod(type.GetGenericArguments()[0]).Invoke(value, null);
			return value;
		}

		static bool toBool(object o)
		{
			return isNumber(o) ? toDouble(o) != 0 : o != null;
		}

		public static bool eq(object v1, object v2)
		{
			if (ReferenceEquals(v1, v2)) return true;
			if (v1 == null || v2 == null) return false;
			if (isNumber(v1) && isNumber(v2)) return toDouble(v1) == toDouble(v2);
			return v1.Equals(v2);
		}

		public static int compare(object v1, object v2)
		{
			if (isNumber(v1) && isNumber(v2))
			{
				double a = toDouble(v1), b = toDouble(v2);
				return a < b ? -1 : (a > b ? 1 : 0);
			}
			string s1 = v1 as string, s2 = v2 as string;
			if (s1 != null && s2 != null) return string.CompareOrdinal(s1, s2);
			if (v1 == null || v2 == null) return v1 == v2 ? 0 : (v1 == null ? -1 : 1);
			throw new ArgumentException("Cannot compare " + v1.GetType().Name + " and " + v2.GetType().Name);
		}

		public static object plus(object v1, object v2)
		{
			if (v1 is string || v2 is string) return toString(v1) + toString(v2);
			if (v1 is int && v2 is int) return (int)v1 + (int)v2;
			if (isNumber(v1) && isNumber(v2)) return toDouble(v1) + toDouble(v2);
			return toString(v1) + toString(v2);
		}

		public static string concat(object s1, object s2)
		{
			return toString(s1) + toString(s2);
		}

		public static int toInt(object obj)
		{
			if (obj == null) return 0;
			if (obj is int) return (int)obj;
			if (obj is double) { double d = (double)obj; return double.IsNaN(d) || double.IsInfinity(d) ? 0 : (int)(long)d; }
			if (obj is bool) return (bool)obj ? 1 : 0;
			if (obj is string) { Null<int> p = global::Std.parseInt((string)obj); return p.hasValue ? p.value : 0; }
			return Convert.ToInt32(obj, CultureInfo.InvariantCulture);
		}

		public static double toDouble(object obj)
		{
			if (obj == null) return 0.0;
			if (obj is double) return (double)obj;
			if (obj is int) return (int)obj;
			if (obj is bool) return (bool)obj ? 1 : 0;
			if (obj is string) return global::Std.parseFloat((string)obj);
			return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
		}

		public static string toString(object obj)
		{
			if (obj == null) return "null";
			if (obj is string) return (string)obj;
			if (obj is bool) return (bool)obj ? "true" : "false";
			if (obj is double || obj is float)
			{
				double d = Convert.ToDouble(obj, CultureInfo.InvariantCulture);
				if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(CultureInfo.InvariantCulture);
				return d.ToString("R", CultureInfo.InvariantCulture);
			}
			if (obj is IFormattable) return ((IFormattable)obj).ToString(null, CultureInfo.InvariantCulture);
			return obj.ToString();
		}
	}
}

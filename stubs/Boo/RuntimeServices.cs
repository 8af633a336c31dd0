// Replacement for the Boo runtime (Boo.Lang.Runtime.RuntimeServices) that UnityScript-compiled code calls for dynamic values.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		static bool IsNumeric(object o)
		{
			return o is int || o is double || o is float || o is long || o is short || o is byte || o is uint || o is decimal || o is ulong || o is sbyte || o is ushort;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (ReferenceEquals(lhs, rhs)) return true;
			if (lhs == null || rhs == null) return false;
			if (IsNumeric(lhs) && IsNumeric(rhs))
				return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
			System.Array a = lhs as System.Array, b = rhs as System.Array;
			if (a != null && b != null) return op_Equality(a, b);
			return lhs.Equals(rhs);
		}

		public static bool op_Equality(System.Array lhs, System.Array rhs)
		{
			if (ReferenceEquals(lhs, rhs)) return true;
			if (lhs == null || rhs == null || lhs.Length != rhs.Length) return false;
			for (int i = 0; i < lhs.Length; i++)
				if (!EqualityOperator(lhs.GetValue(i), rhs.GetValue(i))) return false;
			return true;
		}

		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value)) return value;
			if (value is IConvertible && (toType.IsPrimitive || toType == typeof(string) || toType == typeof(decimal)))
				return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
			foreach (Type t in new[] { toType, value.GetType() })
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Static))
					if ((m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == toType
						&& m.GetParameters()[0].ParameterType.IsInstanceOfType(value))
						return m.Invoke(null, new[] { value });
			if (value is IEnumerable && toType == typeof(System.Array))
				return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((IEnumerable)value));
			if (value is IEnumerable && toType.GetConstructor(new[] { typeof(IEnumerable) }) != null)
				return Activator.CreateInstance(toType, value);
			return value;
		}

		public static bool ToBool(object value)
		{
			if (value == null) return false;
			if (value is bool) return (bool)value;
			if (IsNumeric(value)) return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
			string s = value as string;
			if (s != null) return s.Length != 0;
			return true;
		}

		public static int UnboxInt32(object value)
		{
			return value is double || value is float ? (int)Convert.ToDouble(value) : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static float UnboxSingle(object value)
		{
			return Convert.ToSingle(value, CultureInfo.InvariantCulture);
		}

		public static double UnboxDouble(object value)
		{
			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		public static bool UnboxBoolean(object value)
		{
			return value is bool ? (bool)value : ToBool(value);
		}

		static string Str(object o)
		{
			return o == null ? string.Empty : Convert.ToString(o, CultureInfo.InvariantCulture);
		}

		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
		public static string op_Addition(string lhs, object rhs) { return lhs + Str(rhs); }
		public static string op_Addition(object lhs, string rhs) { return Str(lhs) + rhs; }

		public static object op_Addition(object lhs, object rhs)
		{
			if (lhs is string || rhs is string) return Str(lhs) + Str(rhs);
			if (lhs is int && rhs is int) return (int)lhs + (int)rhs;
			if (IsNumeric(lhs) && IsNumeric(rhs))
				return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) + Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
			throw new InvalidOperationException("Operator + cannot be applied to " + lhs + " and " + rhs);
		}

		public static IEnumerator GetEnumerator(object enumerable)
		{
			return ((IEnumerable)enumerable).GetEnumerator();
		}
	}
}

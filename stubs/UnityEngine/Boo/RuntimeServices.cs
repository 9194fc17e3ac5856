// Replaces Boo.Lang.Runtime.RuntimeServices (the Boo runtime that UnityScript-compiled scripts call
// for dynamic conversions, equality and "+").
using System;
using System.Globalization;
using System.Reflection;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            if (toType == typeof(string)) return Text(value);
            if (IsNumber(value) && IsNumberType(toType)) return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
            MethodInfo op = FindOperator(value, toType);
            return op != null ? op.Invoke(null, new object[] { value }) : value;
        }

        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (ReferenceEquals(lhs, rhs)) return true;
            // Equals(null) lets an object that counts as null (a destroyed engine object) say so.
            if (lhs == null) return rhs.Equals(null);
            if (rhs == null) return lhs.Equals(null);
            if (IsNumber(lhs) && IsNumber(rhs))
            {
                if (IsFloating(lhs) || IsFloating(rhs)) return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
                return Convert.ToDecimal(lhs) == Convert.ToDecimal(rhs);
            }
            return lhs.Equals(rhs);
        }

        public static string op_Addition(string lhs, string rhs)
        {
            return lhs + rhs;
        }

        public static string op_Addition(string lhs, object rhs)
        {
            return lhs + Text(rhs);
        }

        public static string op_Addition(object lhs, string rhs)
        {
            return Text(lhs) + rhs;
        }

        public static int UnboxInt32(object value)
        {
            return value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public static float UnboxSingle(object value)
        {
            return value == null ? 0f : Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }

        public static double UnboxDouble(object value)
        {
            return value == null ? 0d : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public static bool UnboxBoolean(object value)
        {
            return value != null && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        public static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (value is string s) return s.Length > 0;
            if (IsNumber(value)) return Convert.ToDouble(value) != 0;
            MethodInfo op = FindOperator(value, typeof(bool));
            return op == null || (bool)op.Invoke(null, new object[] { value });
        }

        // Text as Mono printed it: floats with 7 and doubles with 15 significant digits, null as "".
        static string Text(object value)
        {
            if (value is float f) return f.ToString("G7", CultureInfo.InvariantCulture);
            if (value is double d) return d.ToString("G15", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        static bool IsNumber(object value)
        {
            return value != null && IsNumberType(value.GetType());
        }

        static bool IsNumberType(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return !t.IsEnum;
                default:
                    return false;
            }
        }

        static bool IsFloating(object value)
        {
            return value is float || value is double;
        }

        // A user-defined implicit or explicit conversion from the value's type to toType.
        static MethodInfo FindOperator(object value, Type toType)
        {
            foreach (Type owner in new[] { value.GetType(), toType })
                foreach (MethodInfo m in owner.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
                    if ((m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == toType
                        && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(value))
                        return m;
            return null;
        }
    }
}

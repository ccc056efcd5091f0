// Stand-in for Microsoft.VisualBasic.CompilerServices (the Visual Basic runtime, absent from Debian's Mono):
// only the members the six parts call, following the VB rules their callers rely on.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StandardModuleAttribute : Attribute { }

    public sealed class Conversions
    {
        public static string ToString(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is string s) return s;
            if (value is char[] chars) return new string(chars);
            if (value is DateTime d) return d.TimeOfDay.Ticks == 0 ? d.ToString("d") : d.ToString("G");
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is bool b) return b ? -1 : 0;
            if (value is string s) return s.Trim().Length == 0 ? 0 : double.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
            return Convert.ToDouble(value, CultureInfo.CurrentCulture);
        }

        public static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is bool b) return b ? -1 : 0;
            if (value is string s) return s.Trim().Length == 0 ? 0 : decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
        }

        public static int ToInteger(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is Enum) return Convert.ToInt32(value);
            if (value is string || value is double || value is float || value is decimal || value is bool)
                return checked((int)Math.Round(ToDouble(value), MidpointRounding.ToEven));
            return Convert.ToInt32(value, CultureInfo.CurrentCulture);
        }

        public static bool ToBoolean(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is string s)
            {
                if (bool.TryParse(s.Trim(), out bool r)) return r;
                return ToDouble(s) != 0;
            }
            return Convert.ToBoolean(value, CultureInfo.CurrentCulture);
        }
    }

    public sealed class Operators
    {
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            int r = TextCompare
                ? string.Compare(Left ?? "", Right ?? "", CultureInfo.CurrentCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)
                : string.CompareOrdinal(Left ?? "", Right ?? "");
            return Math.Sign(r);
        }

        public static object AddObject(object Left, object Right)
        {
            if (Left is string || Right is string || Left is char || Right is char)
                return Conversions.ToString(Left) + Conversions.ToString(Right);
            if (Left == null && Right == null) return 0;
            if (Left is double || Right is double || Left is float || Right is float)
                return Conversions.ToDouble(Left) + Conversions.ToDouble(Right);
            return Conversions.ToDecimal(Left) + Conversions.ToDecimal(Right);
        }
    }

    public sealed class ProjectData
    {
        [ThreadStatic] private static Exception lastError;

        public static void SetProjectError(Exception ex) { lastError = ex; }

        public static void SetProjectError(Exception ex, int lErl) { lastError = ex; }

        public static void ClearProjectError() { lastError = null; }

        public static void EndApp() { Environment.Exit(0); }
    }

    public sealed class NewLateBinding
    {
        // Reads a property (indexed or not) or calls a method of Instance, by name without regard to case.
        public static object LateGet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack)
        {
            Type t = Type ?? Instance.GetType();
            object[] args = Arguments ?? new object[0];
            BindingFlags flags = BindingFlags.Public | BindingFlags.IgnoreCase | (Instance == null ? BindingFlags.Static : BindingFlags.Instance);
            PropertyInfo p = t.GetProperties(flags).FirstOrDefault(x => string.Equals(x.Name, MemberName, StringComparison.OrdinalIgnoreCase) && x.GetIndexParameters().Length == args.Length);
            if (p != null) return p.GetValue(Instance, args.Length == 0 ? null : args);
            return t.InvokeMember(MemberName, flags | BindingFlags.InvokeMethod | BindingFlags.GetField, null, Instance, args);
        }
    }
}

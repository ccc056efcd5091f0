// Stand-in for the Microsoft.VisualBasic runtime module functions (Interaction, Strings, Information, DateAndTime,
// FileSystem) and their enums and attributes: the members the six parts call, doing the real work on .NET/Mono.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    [Flags]
    public enum MsgBoxStyle
    {
        OkOnly = 0, OkCancel = 1, AbortRetryIgnore = 2, YesNoCancel = 3, YesNo = 4, RetryCancel = 5,
        Critical = 16, Question = 32, Exclamation = 48, Information = 64,
        DefaultButton1 = 0, DefaultButton2 = 256, DefaultButton3 = 512
    }

    public enum MsgBoxResult { Ok = 1, Cancel = 2, Abort = 3, Retry = 4, Ignore = 5, Yes = 6, No = 7 }

    public enum CompareMethod { Binary = 0, Text = 1 }

    [Flags]
    public enum FileAttribute { Normal = 0, ReadOnly = 1, Hidden = 2, System = 4, Volume = 8, Directory = 16, Archive = 32 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ComClassAttribute : Attribute
    {
        public ComClassAttribute(string classID, string interfaceID, string eventId)
        {
            ClassID = classID; InterfaceID = interfaceID; EventID = eventId;
        }
        public string ClassID { get; }
        public string InterfaceID { get; }
        public string EventID { get; }
    }

    public sealed class Interaction
    {
        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            MessageBoxButtons buttons = (MessageBoxButtons)((int)Buttons & 7);
            MessageBoxIcon icon = (MessageBoxIcon)((int)Buttons & 0x70);
            MessageBoxDefaultButton def = (MessageBoxDefaultButton)((int)Buttons & 0x300);
            string title = Title == null ? (Assembly.GetEntryAssembly()?.GetName().Name ?? "") : Title.ToString();
            return (MsgBoxResult)(int)MessageBox.Show(Convert.ToString(Prompt), title, buttons, icon, def);
        }

        public static object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Expression ? TruePart : FalsePart;
        }

        // Creates the class that carries the ProgID asked for (ProgIdAttribute), among the loaded assemblies
        // and those beside the program.
        public static object CreateObject(string ProgId, string ServerName = "")
        {
            foreach (Assembly a in Candidates())
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                foreach (Type t in types)
                {
                    var id = t.GetCustomAttribute<ProgIdAttribute>();
                    if (id != null && string.Equals(id.Value, ProgId, StringComparison.OrdinalIgnoreCase))
                        return Activator.CreateInstance(t);
                }
            }
            throw new Exception("Cannot create ActiveX component.");
        }

        private static IEnumerable<Assembly> Candidates()
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) yield return a;
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                Assembly a = null;
                try { a = Assembly.LoadFrom(f); } catch (Exception) { }
                if (a != null) yield return a;
            }
        }
    }

    public sealed class Strings
    {
        public static string Trim(string str) { return str == null ? "" : str.Trim(' '); }

        public static string Left(string str, int Length)
        {
            if (Length < 0) throw new ArgumentException("Length");
            if (str == null) return "";
            return Length >= str.Length ? str : str.Substring(0, Length);
        }

        public static string[] Split(string Expression, string Delimiter = " ", int Limit = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(Expression)) return new[] { "" };
            if (string.IsNullOrEmpty(Delimiter)) return new[] { Expression };
            var comparison = Compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
            var parts = new List<string>();
            int start = 0;
            while (Limit < 0 || parts.Count < Limit - 1)
            {
                int i = Expression.IndexOf(Delimiter, start, comparison);
                if (i < 0) break;
                parts.Add(Expression.Substring(start, i - start));
                start = i + Delimiter.Length;
            }
            parts.Add(Expression.Substring(start));
            return parts.ToArray();
        }

        public static string Format(object Expression, string Style = "")
        {
            if (Expression == null) return "";
            if (string.IsNullOrEmpty(Style) || !(Expression is IFormattable f)) return Convert.ToString(Expression, CultureInfo.CurrentCulture);
            return f.ToString(Style, CultureInfo.CurrentCulture);
        }

        public static int Asc(char String) { return Encoding().GetBytes(new[] { String }).Aggregate(0, (n, b) => n * 256 + b); }

        private static System.Text.Encoding Encoding()
        {
            try { return System.Text.Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage); }
            catch (Exception) { return System.Text.Encoding.GetEncoding(1252); }
        }
    }

    public sealed class Information
    {
        public static bool IsNumeric(object Expression)
        {
            if (Expression == null) return false;
            if (Expression is string s) return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out _);
            return Expression is IConvertible c && c.GetTypeCode() >= TypeCode.SByte && c.GetTypeCode() <= TypeCode.Decimal;
        }
    }

    public sealed class DateAndTime
    {
        public static DateTime Today { get { return DateTime.Today; } }
    }

    public sealed class FileSystem
    {
        private static string[] dirMatches;
        private static int dirNext;

        public static void MkDir(string Path)
        {
            if (string.IsNullOrEmpty(Path)) throw new ArgumentException("Path");
            if (Directory.Exists(Path)) throw new IOException("Path/File access error: " + Path);
            Directory.CreateDirectory(Path);
        }

        // The first file that matches PathName; each later Dir() call gives the next one, then "".
        public static string Dir(string PathName, FileAttribute Attributes = FileAttribute.Normal)
        {
            string folder = System.IO.Path.GetDirectoryName(PathName);
            string pattern = System.IO.Path.GetFileName(PathName);
            if (string.IsNullOrEmpty(folder)) folder = ".";
            if (string.IsNullOrEmpty(pattern)) pattern = "*";
            var found = new List<string>();
            if (Directory.Exists(folder))
            {
                found.AddRange(Directory.GetFiles(folder, pattern));
                if ((Attributes & FileAttribute.Directory) != 0) found.AddRange(Directory.GetDirectories(folder, pattern));
            }
            // The name after the last '\', as on Windows: a path the code joins with '\' is one literal name on Mono.
            dirMatches = found.Select(System.IO.Path.GetFileName).Select(n => n.Substring(n.LastIndexOf('\\') + 1)).ToArray();
            dirNext = 0;
            return Dir();
        }

        public static string Dir()
        {
            if (dirMatches == null) throw new ArgumentException("Dir");
            return dirNext < dirMatches.Length ? dirMatches[dirNext++] : "";
        }
    }
}

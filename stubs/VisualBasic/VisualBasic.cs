// Stand-in for Microsoft.VisualBasic.dll, which Debian's Mono lacks (NuGet's
// Microsoft.VisualBasic holds only compiler helpers). It has only the members
// that iServ's iLog.cs calls, and is compiled into iServ.exe.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Microsoft.VisualBasic
{
    public enum MsgBoxStyle
    {
        OkOnly = 0,
        Critical = 16
    }

    public enum CompareMethod
    {
        Binary = 0
    }

    public static class Constants
    {
        public const MsgBoxStyle vbOKOnly = MsgBoxStyle.OkOnly;
        public const MsgBoxStyle vbCritical = MsgBoxStyle.Critical;
    }

    public static class Interaction
    {
        // Settings saved by VB's SaveSetting, else Default.
        public static string GetSetting(string AppName, string Section, string Key, string Default)
        {
            return (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\" + AppName + @"\" + Section, Key, null) ?? Default;
        }

        // The style's value is also the message box's icon.
        public static void MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly)
        {
            MessageBox.Show(Convert.ToString(Prompt), Application.ProductName, MessageBoxButtons.OK, (MessageBoxIcon)Buttons);
        }

        public static object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Expression ? TruePart : FalsePart;
        }
    }

    public static class Strings
    {
        // The code only asks for the empty style: the value's general text.
        public static string Format(object Expression, string Style)
        {
            return Convert.ToString(Expression);
        }

        public static string Mid(string str, int Start)
        {
            return str.Substring(Start - 1);
        }

        // 1-based place of the last StringMatch, 0 if none; the code searches
        // the whole string (Start -1), binary.
        public static int InStrRev(string StringCheck, string StringMatch, int Start, CompareMethod Compare)
        {
            return StringCheck.LastIndexOf(StringMatch, StringComparison.Ordinal) + 1;
        }
    }

    public static class FileSystem
    {
        public static void Rename(string OldPath, string NewPath)
        {
            File.Move(OldPath, NewPath);
        }
    }

    public static class DateAndTime
    {
        public static DateTime Now
        {
            get
            {
                return DateTime.Now;
            }
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Operators
    {
        // Numbers (numeric strings and enums too) are compared as numbers,
        // all else by its text.
        public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            double l, r;
            if (Number(Left, out l) && Number(Right, out r))
            {
                return l == r;
            }
            return string.Equals(Convert.ToString(Left), Convert.ToString(Right), TextCompare ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal);
        }

        static bool Number(object o, out double d)
        {
            TypeCode t = Convert.GetTypeCode(o);
            d = 0;
            if (t == TypeCode.String)
            {
                return double.TryParse((string)o, out d);
            }
            if (t < TypeCode.SByte || t > TypeCode.Decimal)
            {
                return false;
            }
            d = Convert.ToDouble(o);
            return true;
        }
    }

    public static class ProjectData
    {
        public static void EndApp()
        {
            Environment.Exit(0);
        }
    }
}

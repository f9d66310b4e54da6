using System;
using System.Globalization;

namespace Valdenor.Uteis
{
    /// <summary>
    /// Conversions of loosely typed values (DataRow fields, settings, text boxes). Each method can
    /// be called as Tratar.X(o) or as an extension, o.X().
    /// </summary>
    public static class Tratar
    {
        /// <summary>padrao for null or DBNull, else o.ToString().</summary>
        public static string String(this object o, string padrao = "")
        {
            return o == null || o is DBNull ? padrao : o.ToString();
        }

        /// <summary>The whole number in o, or padrao when o holds none.</summary>
        public static int Int(this object o, int padrao = 0)
        {
            int i;
            return int.TryParse(String(o).Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out i) ? i : padrao;
        }

        /// <summary>The number in o, read with the current culture; 0 when o holds none.</summary>
        public static double Double(this object o)
        {
            if (o is IConvertible && !(o is string) && !(o is DBNull)) return Convert.ToDouble(o);
            double d;
            return double.TryParse(String(o), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0;
        }

        /// <summary>true for a true bool, "True" in any case or "1".</summary>
        public static bool Boolean(this object o)
        {
            bool b;
            return bool.TryParse(String(o).Trim(), out b) ? b : String(o).Trim() == "1";
        }

        /// <summary>The byte written in hexadecimal after a '$': "$07" is 0x07.</summary>
        public static byte Byte(this string s)
        {
            return Convert.ToByte(s.TrimStart('$'), 16);
        }

        public static char Char(this short c)
        {
            return (char)c;
        }

        public static class Sql
        {
            /// <summary>A quoted text literal, quotes doubled, for DataTable.Select and SQL.</summary>
            public static string Varchar(string s)
            {
                return "'" + String(s).Replace("'", "''") + "'";
            }
        }
    }
}

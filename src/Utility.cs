using System;
using System.Data;

namespace BraroRix
{
    /// <summary>
    /// Conversions that read null, DBNull, empty or unreadable values as 0, false, empty or the default.
    /// </summary>
    public static class Utility
    {
        static T To<T>(object value, Func<object, T> convert)
        {
            try { return value == null || value is DBNull || value.ToString().Trim() == "" ? default(T) : convert(value); }
            catch { return default(T); }
        }

        public static int ToInt32(object value) => To(value, Convert.ToInt32);
        public static byte ToByte(object value) => To(value, Convert.ToByte);
        public static float ToSingle(object value) => To(value, Convert.ToSingle);
        public static double ToDouble(object value) => To(value, Convert.ToDouble);
        public static bool ToBoolean(object value) => To(value, Convert.ToBoolean);
        public static DateTime ToDateTime(object value) => To(value, Convert.ToDateTime);
        public static TimeSpan ToTimeSpan(object value) => To(value, v => v is TimeSpan t ? t : TimeSpan.Parse(v.ToString()));

        public static string GetNullOrValue(string value) => value ?? "";

        /// <summary>Two decimals in the current culture, as ToSingle reads them back.</summary>
        public static string ToFormatMoney(double value) => value.ToString("0.00");

        /// <summary>A copy of the rows that match the filter; an empty copy of the table when none does.</summary>
        public static DataTable SelectRows(DataTable table, string filter)
        {
            DataRow[] rows = table.Select(filter);
            return rows.Length > 0 ? rows.CopyToDataTable() : table.Clone();
        }
    }
}

// Stand-in for DevExpress WinForms controls: the small shared types of DevExpress.Utils and DevExpress.Data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace DevExpress.Utils
{
    public enum EditorShowMode { MouseUp }
    public enum FormatType { Custom }
    public enum HorzAlignment { Near, Center }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut();
    }

    /// <summary>How a value is shown: "{0:n2} TL" style strings or plain .NET formats ("n2").</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        /// <summary>
        /// FormatType is stored but Apply never reads it, so FormatString is used whatever this
        /// says; in DevExpress the FormatType decides how FormatString is applied.
        /// </summary>
        public FormatType FormatType { get; set; }

        public string Format(object value) => Apply(FormatString, value);

        internal static string Apply(string format, object value)
        {
            if (value == null || value is DBNull) return "";
            try
            {
                if (string.IsNullOrEmpty(format))
                    return value is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : value.ToString();
                if (format.Contains("{")) return string.Format(format, value);
                return value is IFormattable f ? f.ToString(format, null) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count }

    /// <summary>The rows of any data source (DataTable, list, any enumerable) and the values of their fields.</summary>
    static class ListSource
    {
        public static List<object> Rows(object source)
        {
            if (source is IListSource ls) source = ls.GetList();
            return source is IEnumerable e && !(source is string) ? e.Cast<object>().ToList() : new List<object>();
        }

        public static object Value(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(field) ? v[field] : null;
            return TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }

        public static bool Same(object a, object b) =>
            Equals(a, b) || a != null && b != null && !(a is DBNull) && a.ToString() == b.ToString();
    }
}

using System;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BraroRix.Tests
{
    /// <summary>
    /// Reaches a form's private controls and calls its private handlers, as a click would.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, All).GetValue(form);
        }

        public static object Call(object form, string method, params object[] args)
        {
            MethodInfo info = form.GetType().GetMethod(method, All);
            if (args.Length == 0 && info.GetParameters().Length == 2)
                args = new object[] { form, EventArgs.Empty };
            return info.Invoke(form, args);
        }

        public static DataRow Row(object table, string field, object value) =>
            ((DataTable)table).Rows.Cast<DataRow>().SingleOrDefault(r => r[field].ToString() == value.ToString());

        public static DataTable Grid(object form, string name) => (DataTable)Field<GridControl>(form, name).DataSource;

        /// <summary>Focuses the grid row whose field holds the value and clicks it.</summary>
        public static void Click(object form, string view, string field, object value)
        {
            GridView v = Field<GridView>(form, view);
            DataTable t = (DataTable)v.GridControl.DataSource;
            v.FocusedRowHandle = t.Rows.IndexOf(Row(t, field, value));
            Call(form, view + "_RowClick", null, null);
        }
    }
}

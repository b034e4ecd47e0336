using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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

        /// <summary>Runs the call and hands each modal window it opens, in turn, to the next answer, which must close it.
        /// A window past the answers, or one its answer left open, is closed with No and fails the call, so a test that breaks fails instead of waiting.</summary>
        public static void Modal(Action call, params Action<Form>[] answers)
        {
            int next = 0, extra = 0;
            var seen = new System.Collections.Generic.HashSet<Form>();
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (box == null || !seen.Add(box)) return;
                    if (next < answers.Length) answers[next++](box);
                    if (box.DialogResult == DialogResult.None) { extra++; box.DialogResult = DialogResult.No; }
                };
                timer.Start();
                call();
            }
            if (extra > 0 || next < answers.Length) throw new InvalidOperationException($"{next + extra} modal windows opened, {answers.Length} expected.");
        }

        public static readonly Action<Form> Yes = box => box.DialogResult = DialogResult.Yes;

        /// <summary>Types the text into an input box and presses its OK.</summary>
        public static Action<Form> Type(string text) => box =>
        {
            box.Controls.OfType<TextBox>().Single().Text = text;
            box.DialogResult = DialogResult.OK;
        };
    }
}

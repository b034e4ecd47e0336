// Stand-in for DevExpress WinForms controls: the editors of DevExpress.XtraEditors, each built on a plain
// System.Windows.Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>ErrorText of every editor: an icon beside it whose tooltip is the text.</summary>
    static class Errors
    {
        static readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public static string Get(Control c) => provider.GetError(c);
        public static void Set(Control c, string text) { if (Get(c) != (text ?? "")) provider.SetError(c, text ?? ""); }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit { Owner = this }; }
        public RepositoryItemTextEdit Properties { get; }
        /// <summary>
        /// In this stub EditValue always reads back as text (setting 5 gives "5"), while a
        /// DevExpress TextEdit returns the object that was set.
        /// </summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
        public string ErrorText { get => Errors.Get(this); set => Errors.Set(this, value); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ErrorText = "";
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
    }

    /// <summary>EditValue is a DateTime, or null while the box is empty.</summary>
    public class DateEdit : DateTimePicker
    {
        bool empty, setting;

        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit { Owner = this };
            Value = DateTime.Today;
            EditValue = null;
        }

        public RepositoryItemDateEdit Properties { get; }
        public string ErrorText { get => Errors.Get(this); set => Errors.Set(this, value); }

        public object EditValue
        {
            get => empty ? null : (object)Value;
            set
            {
                setting = true;
                empty = !(value is DateTime d && d >= MinDate && d <= MaxDate);
                if (!empty) Value = (DateTime)value;
                Format = empty ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
                CustomFormat = " ";
                setting = false;
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!setting) Picked();
        }

        protected override void OnCloseUp(EventArgs e)
        {
            base.OnCloseUp(e);
            if (empty) Picked();
        }

        /// <summary>A digit typed into the empty box starts a date at its first part (the format change recreates
        /// the handle, so the focus is put back); a separator ("." in d.MM.yyyy) moves to the next part.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool start = empty && char.IsDigit(e.KeyChar);
            if (start)
            {
                Value = new DateTime(2000, 1, 1); // a 31-day month of a leap year: any day typed first fits
                Picked();
                Focus();
            }
            if (start || char.IsPunctuation(e.KeyChar)) OnKeyDown(new KeyEventArgs(Keys.Right));
            base.OnKeyPress(e);
        }

        void Picked()
        {
            empty = false;
            Format = DateTimePickerFormat.Short;
            ErrorText = "";
        }
    }

    /// <summary>A drop-down list of Properties.DataSource's rows, shown by DisplayMember; EditValue is the chosen
    /// row's ValueMember, and the box shows NullText while no row matches it.</summary>
    public class LookUpEdit : ComboBox
    {
        List<object> rows = new List<object>();
        object editValue;
        bool filling;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            Properties = new RepositoryItemLookUpEdit { Owner = this, Changed = Fill };
        }

        public RepositoryItemLookUpEdit Properties { get; }
        public string ErrorText { get => Errors.Get(this); set => Errors.Set(this, value); }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                ErrorText = "";
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        object ValueOf(object row) => ListSource.Value(row, Properties.ValueMember);

        void Fill()
        {
            filling = true;
            rows = ListSource.Rows(Properties.DataSource);
            Items.Clear();
            foreach (var r in rows)
                Items.Add(Convert.ToString(ListSource.Value(r, Properties.DisplayMember)));
            filling = false;
            ShowValue();
        }

        void ShowValue()
        {
            filling = true;
            SelectedIndex = editValue == null ? -1 : rows.FindIndex(r => ListSource.Same(ValueOf(r), editValue));
            filling = false;
            Invalidate();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && SelectedIndex >= 0) EditValue = ValueOf(rows[SelectedIndex]);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Delete) || e.KeyData == (Keys.Control | Keys.D0)) { EditValue = null; e.Handled = true; }
            base.OnKeyDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool none = e.Index < 0 || e.Index >= Items.Count;
            var color = none ? SystemColors.GrayText : (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis;
            var cols = Properties.Columns;
            // The open list draws no column headers here; DevExpress shows a header row over the
            // popup columns by default.
            if (none || cols.Count < 2 || (e.State & DrawItemState.ComboBoxEdit) != 0)
                TextRenderer.DrawText(e.Graphics, none ? Properties.NullText : Items[e.Index].ToString(), Font, e.Bounds, color, flags);
            else // the open list shows every column of Properties.Columns side by side
                for (int i = 0, w = e.Bounds.Width / cols.Count; i < cols.Count; i++)
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(ListSource.Value(rows[e.Index], cols[i].FieldName)), Font,
                        new Rectangle(e.Bounds.X + i * w, e.Bounds.Y, w, e.Bounds.Height), color, flags);
        }
    }

    /// <summary>One radio button a Properties.Items entry, side by side.</summary>
    public class RadioGroup : Panel
    {
        int selected = -1;
        bool building;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup { Owner = this };
            Properties.Items.Changed = Build;
        }

        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                Check();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Build()
        {
            building = true;
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var rb = new RadioButton { Text = Properties.Items[i].Description, Tag = i, AutoSize = false };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !building) SelectedIndex = (int)rb.Tag; };
                Controls.Add(rb);
            }
            // The group's value starts null, so the first item valued null starts checked.
            if (selected < 0 || selected >= Properties.Items.Count) selected = Properties.Items.ToList().FindIndex(i => i.Value == null);
            building = false;
            Check();
            PerformLayout();
        }

        void Check()
        {
            building = true;
            foreach (RadioButton rb in Controls) rb.Checked = (int)rb.Tag == selected;
            building = false;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count, w = n == 0 ? 0 : ClientSize.Width / n;
            for (int i = 0; i < n; i++) Controls[i].SetBounds(i * w + 2, 0, w - 2, ClientSize.Height);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Appearance and ButtonStyle are only held in this stub, which draws a plain Button,
        /// whereas DevExpress paints the button according to them.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : PanelControl
    {
        /// <summary>
        /// ShowCaption is only stored here and no caption is ever drawn; a DevExpress GroupControl
        /// shows its Text as a header, and ShowCaption is true by default.
        /// </summary>
        public bool ShowCaption { get; set; }
    }
}

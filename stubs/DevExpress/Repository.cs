// Stand-in for DevExpress WinForms controls: editor settings (DevExpress.XtraEditors.Repository, .Controls, .Mask).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph }
    public enum TextEditStyles { DisableTextEditor }
    public enum BorderStyles { Default }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored in this stub; DevExpress keeps it in the button's Kind property,
        /// which decides the glyph the button shows.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    /// <summary>Tells its RadioGroup to rebuild its buttons whenever an item comes.</summary>
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal Action Changed;
        public void AddRange(IEnumerable<RadioGroupItem> items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// Only inserts raise Changed, so removing or clearing items rebuilds nothing here, whereas
        /// DevExpress refreshes the radio group on any change to Items.
        /// </summary>
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength
        {
            get => maxLength;
            // A MaxLength of 0 limits the bound text box to 32767 characters here, while in
            // DevExpress 0 means no length limit.
            set { maxLength = value; if (Owner is TextBoxBase t) t.MaxLength = value > 0 ? value : 32767; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemPictureEdit : RepositoryItem { }

    /// <summary>In a grid column (GridColumn.ColumnEdit) it shows a button in each cell and raises ButtonClick.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs());
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    /// <summary>A LookUpEdit's list: its rows come from DataSource, shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember = "", valueMember = "", nullText = "";
        internal Action Changed;
        public object DataSource { get => dataSource; set { dataSource = value; Changed?.Invoke(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed?.Invoke(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed?.Invoke(); } }
        public string NullText { get => nullText; set { nullText = value ?? ""; Owner?.Invalidate(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public DevExpress.Utils.KeyShortcut CloseUpKey { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}

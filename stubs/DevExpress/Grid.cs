// Stand-in for DevExpress WinForms controls: the grid of DevExpress.XtraGrid (GridControl, GridView, GridColumn),
// drawn by a DataGridView with a footer strip for the column summaries.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;
        internal readonly GridTable Grid = new GridTable
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            AutoGenerateColumns = false, RowHeadersWidth = 22, BackgroundColor = SystemColors.Window,
        };
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Footer);
            Footer.Paint += (s, e) => (mainView as GridView)?.PaintFooter(e.Graphics);
        }

        public object DataSource { get => dataSource; set { dataSource = value; mainView?.Bind(); } }
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) value.GridControl = this; } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }
    }

    /// <summary>The DataGridView that draws the rows. It moves its current cell to the first row whenever it rebinds
    /// (handle created, binding context changed, as when an MDI child is shown); the focused row is put back then.</summary>
    class GridTable : DataGridView
    {
        internal bool Rebinding;
        internal Action Rebound;
        protected override void OnHandleCreated(EventArgs e) { Rebinding = true; base.OnHandleCreated(e); Rebinding = false; Rebound?.Invoke(); }
        protected override void OnBindingContextChanged(EventArgs e) { Rebinding = true; base.OnBindingContextChanged(e); Rebinding = false; Rebound?.Invoke(); }

        /// <summary>Escape while editing: Mono's own cancel leaves the focus on the removed editor.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != Keys.Escape || !IsCurrentCellInEditMode) return base.ProcessDialogKey(keyData);
            CancelEdit();
            EndEdit();
            Focus();
            return true;
        }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    /// <summary>Visible with VisibleIndex gives the column's place; FieldName the row field it shows.</summary>
    public class GridColumn
    {
        internal GridView View;
        string caption = "", fieldName = "";
        int visibleIndex = -1;
        RepositoryItem columnEdit;

        public string Name { get; set; }
        public int Width { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public bool Visible
        {
            get => visibleIndex >= 0;
            set { visibleIndex = !value ? -1 : visibleIndex < 0 ? 1000 : visibleIndex; Changed(); }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; Changed(); }
        }

        void Changed() => View?.Fill();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.Fill(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Never }
    public enum ScrollVisibility { Auto }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; Attach(); } }
        internal virtual void Attach() { }
        internal virtual void Bind() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// CardView overrides neither Attach nor Bind here, so as a MainView it shows no records;
    /// DevExpress lays out each record as a card.
    /// </summary>
    public class CardView : BaseView
    {
        public int FocusedCardTopFieldIndex { get; set; }
        public bool SynchronizeClones { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Where a point of the grid falls (the forms import this namespace).</summary>
    public class GridHitInfo { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : EventArgs { }

    public class GridOptionsView
    {
        /// <summary>
        /// Only ShowFooter is read in this stub. No group panel, auto filter row or filter panel is
        /// ever drawn, and rows keep one height, whereas DevExpress shows the group panel while
        /// ShowGroupPanel is true.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        /// <summary>
        /// EditorShowMode is never read here, so the DataGridView opens editors by its own rules;
        /// DevExpress uses it to decide which click opens the editor.
        /// </summary>
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsPrint
    {
        /// <summary>
        /// This stub has no printing, so PrintFooter has no effect; in DevExpress it decides
        /// whether the footer is printed.
        /// </summary>
        public bool PrintFooter { get; set; } = true;
    }

    /// <summary>Shows its GridControl's DataSource: one row a DataRowView or list item, in the visible columns.
    /// The focused row is a row handle, the index into the rows as shown. Where Editable and the column's AllowEdit
    /// let it, a typed cell goes into its DataRow, and RowUpdated follows once the changed row is left.</summary>
    public partial class GridView : BaseView
    {
        internal List<object> Rows = new List<object>();
        int focused = -1, changed = -1;
        bool filling, fit;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public event RowClickEventHandler RowClick;
        public event RowObjectEventHandler RowUpdated;

        GridTable Dgv => GridControl?.Grid;

        internal override void Attach()
        {
            var g = Dgv;
            if (g == null) return;
            g.CurrentCellChanged += (s, e) =>
            {
                if (filling || g.Rebinding || g.CurrentRow == null) return;
                focused = g.CurrentRow.Index;
                if (focused != changed) RowLeft(focused);
            };
            g.Rebound = () => FocusedRowHandle = focused;
            g.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                focused = e.RowIndex;
                if (e.Button == MouseButtons.Right) g.CurrentCell = g[e.ColumnIndex, e.RowIndex];
            };
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                focused = e.RowIndex;
                RowClick?.Invoke(this, new RowClickEventArgs());
            };
            g.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || !(g.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
                focused = e.RowIndex;
                if (c.ColumnEdit is RepositoryItemButtonEdit b && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit) b.RaiseButtonClick(this);
            };
            g.ColumnWidthChanged += (s, e) =>
            {
                if (!filling && e.Column.Tag is GridColumn c) c.Width = e.Column.Width;
                GridControl.Footer.Invalidate();
            };
            g.Scroll += (s, e) => GridControl.Footer.Invalidate();
            g.CellBeginEdit += (s, e) =>
            {
                var c = (GridColumn)g.Columns[e.ColumnIndex].Tag;
                // Here an editor opens only for a DataRowView row whose table has the column's
                // field; DevExpress also edits writable properties of other bound objects.
                e.Cancel = !(OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && Rows[e.RowIndex] is DataRowView v && v.Row.Table.Columns.Contains(c.FieldName));
            };
            // The editor starts from the raw value, not from the text DisplayFormat shows.
            g.EditingControlShowing += (s, e) => e.Control.Text = FormatInfo.Apply("", ListSource.Value(Rows[g.CurrentCell.RowIndex], ((GridColumn)g.CurrentCell.OwningColumn.Tag).FieldName));
            g.CellEndEdit += (s, e) =>
            {
                var c = (GridColumn)g.Columns[e.ColumnIndex].Tag;
                var row = ((DataRowView)Rows[e.RowIndex]).Row;
                string text = Convert.ToString(g[e.ColumnIndex, e.RowIndex].Value);
                try
                {
                    object value = text == "" ? DBNull.Value : Convert.ChangeType(text, row.Table.Columns[c.FieldName].DataType);
                    if (!Equals(value, row[c.FieldName])) { row[c.FieldName] = value; changed = e.RowIndex; }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException) { }
                // If conversion above threw FormatException or OverflowException, the row stays as
                // it was and this redraws its old text with no message; DevExpress by default
                // shows an error and keeps the editor open.
                g[e.ColumnIndex, e.RowIndex].Value = CellText(Rows[e.RowIndex], c);
                GridControl.Footer.Invalidate();
            };
            g.Leave += (s, e) => RowLeft(focused);
            Bind();
        }

        /// <summary>RowUpdated for the changed row, raised after the row change is done so that a handler may
        /// rebind the grid; focus then goes back to the row given, which a rebind left for the first row. Bind gives none:
        /// its rows are replaced, not left for another.</summary>
        void RowLeft(int to = -1)
        {
            if (changed < 0) return;
            var args = new RowObjectEventArgs(changed, Rows[changed]);
            changed = -1;
            Dgv.BeginInvoke((Action)(() => { RowUpdated?.Invoke(this, args); if (to >= 0 && to < Rows.Count) FocusedRowHandle = to; }));
        }

        internal override void Bind()
        {
            if (GridControl == null) return;
            Dgv?.EndEdit();
            RowLeft();
            Rows = ListSource.Rows(GridControl.DataSource);
            focused = Rows.Count > 0 ? 0 : -1;
            Fill();
        }

        /// <summary>Lays the view's columns and rows into the DataGridView again.</summary>
        internal void Fill()
        {
            var g = Dgv;
            if (g == null || filling) return;
            filling = true;
            g.Rows.Clear();
            g.Columns.Clear();
            var cols = ShownColumns();
            foreach (var c in cols)
            {
                var dc = c.ColumnEdit is RepositoryItemButtonEdit
                    ? new DataGridViewButtonColumn { Text = "...", UseColumnTextForButtonValue = true }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.HeaderText = c.Caption;
                dc.Tag = c;
                // Headers never sort in this stub, while in DevExpress a click on a column header
                // sorts the rows by that column.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (c.Width > 0) dc.Width = c.Width;
                if (c.AppearanceCell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                g.Columns.Add(dc);
            }
            if (cols.Count > 0)
                g.Rows.AddRange(Rows.Select(r =>
                {
                    var row = new DataGridViewRow { Tag = r };
                    row.CreateCells(g);
                    for (int i = 0; i < cols.Count; i++)
                        if (cols[i].ColumnEdit is RepositoryItemButtonEdit == false) row.Cells[i].Value = CellText(r, cols[i]);
                    return row;
                }).ToArray());
            if (fit) Fit();
            FocusedRowHandle = focused;
            filling = false;
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            GridControl.Footer.Invalidate();
        }

        internal List<GridColumn> ShownColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal string CellText(object row, GridColumn c) => c.DisplayFormat.Format(ListSource.Value(row, c.FieldName));

        internal int ColumnWidth(GridColumn c) =>
            Dgv?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == c)?.Width ?? (c.Width > 0 ? c.Width : 100);

        internal string SummaryText(GridColumn c) => string.Join("  ", c.Summary.Select(s => FormatInfo.Apply(s.DisplayFormat, SummaryValue(s, c))));

        object SummaryValue(GridSummaryItem s, GridColumn c)
        {
            // Every SummaryType except Count is treated as a sum in this stub, where DevExpress
            // computes the type named, such as Average, Min or Max.
            if (s.SummaryType == SummaryItemType.Count) return Rows.Count;
            decimal total = 0;
            foreach (var r in Rows)
            {
                var v = ListSource.Value(r, string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName);
                if (v != null && !(v is DBNull)) total += Convert.ToDecimal(v);
            }
            return total;
        }

        internal void PaintFooter(Graphics gr)
        {
            var g = Dgv;
            gr.DrawLine(SystemPens.ControlDark, 0, 0, GridControl.Footer.Width, 0);
            foreach (DataGridViewColumn dc in g.Columns)
            {
                if (!(dc.Tag is GridColumn c) || c.Summary.Count == 0) continue;
                var r = g.GetColumnDisplayRectangle(dc.Index, false);
                if (r.Width > 0) TextRenderer.DrawText(gr, SummaryText(c), g.Font, new Point(r.X + 2, 4), g.ForeColor);
            }
        }

        void Fit()
        {
            Dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn dc in Dgv.Columns)
            {
                // Best-fit widths are capped at 300 pixels here and then widened to fit a summary;
                // DevExpress's best fit sets no such cap.
                dc.Width = Math.Min(dc.Width, 300);
                if (dc.Tag is GridColumn c && c.Summary.Count > 0) dc.Width = Math.Max(dc.Width, TextRenderer.MeasureText(SummaryText(c), Dgv.Font).Width + 6);
            }
        }

        public void BestFitColumns()
        {
            fit = true;
            if (Dgv != null && Dgv.Columns.Count > 0) { filling = true; Fit(); filling = false; }
        }

        /// <summary>
        /// This stub has no groups, so this does nothing; in DevExpress it expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                focused = value;
                if (Dgv != null && value >= 0 && value < Dgv.Rows.Count && Dgv.Columns.Count > 0) Dgv.CurrentCell = Dgv[0, value];
            }
        }

        public object GetFocusedRow() => focused >= 0 && focused < Rows.Count ? Rows[focused] : null;
        public DataRow GetFocusedDataRow() => (GetFocusedRow() as DataRowView)?.Row;
        public object GetFocusedRowCellValue(GridColumn column) => GetFocusedRowCellValue(column?.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => ListSource.Value(GetFocusedRow(), fieldName);
    }
}

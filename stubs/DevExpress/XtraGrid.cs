// Stand-in for DevExpress XtraGrid (GridControl, GridView, BandedGridView, CardView, columns, bands,
// footer summaries) built on a WinForms DataGridView bound to a DataView of the DataSource. Row handles
// are indexes into that DataView (after sorting and ActiveFilterString).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; } = "";

        /// <summary>The summary of the field over the given rows, formatted ("" when it does not apply).</summary>
        internal string Calc(DataView rows)
        {
            if (rows == null || !rows.Table.Columns.Contains(FieldName ?? "")) return "";
            Type t = rows.Table.Columns[FieldName].DataType;
            bool numeric = t == typeof(int) || t == typeof(long) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(short) || t == typeof(byte);
            var vals = rows.Cast<DataRowView>().Select(r => r[FieldName]).Where(v => !(v is DBNull) && v != null).ToList();
            object result;
            switch (SummaryType)
            {
                case SummaryItemType.Count: result = rows.Count; break;
                case SummaryItemType.Sum: if (!numeric) return ""; result = vals.Sum(v => Convert.ToDecimal(v)); break;
                // Only Count and Sum give text in this stub; every other summary type, such as
                // Average, Min, Max or Custom, gives an empty string, unlike XtraGrid, which
                // computes Average, Min and Max and raises an event for Custom. Sum also gives an
                // empty string on a non-numeric column.
                default: return "";
            }
            return FormatInfo.Format(result, DisplayFormat);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        /// <summary>
        /// The tag argument is dropped in this stub, whereas XtraGrid keeps it in the summary
        /// item's Tag property.
        /// </summary>
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem> { }

    /// <summary>Shows DataSource (DataTable, DataView or DataSet) through MainView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        object dataSource; BaseView mainView;
        internal readonly GridBox Box;
        internal readonly Panel Footer;
        internal DataView Rows;

        public GridControl()
        {
            Box = new GridBox(this) { Dock = DockStyle.Fill };
            Footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Height = 20, Visible = false };
            Controls.Add(Box);
            Controls.Add(Footer);
            Box.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public object MenuManager { get; set; }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; (mainView as ColumnView)?.OnDataChanged(); }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                // Only a DataTable, a DataView or the first table of a DataSet yields rows in this
                // stub; any other source leaves Rows null and the grid empty, unlike XtraGrid,
                // which binds any IList, IListSource or BindingSource.
                dataSource = value;
                DataTable t = value as DataTable ?? (value is DataSet ds && ds.Tables.Count > 0 ? ds.Tables[0] : null);
                Rows = value as DataView ?? (t != null ? new DataView(t) : null);
                if (Rows != null) Rows.ListChanged += (s, e) => Footer.Invalidate();
                (mainView as ColumnView)?.OnDataChanged();
            }
        }


        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Box.ContextMenuStrip = ContextMenuStrip; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so changes made between them take effect
        /// at once instead of being deferred until EndInit as in XtraGrid.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        class FooterPanel : Panel
        {
            readonly GridControl grid;
            public FooterPanel(GridControl g) { grid = g; DoubleBuffered = true; BorderStyle = BorderStyle.FixedSingle; }
            protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); (grid.mainView as GridView)?.PaintFooter(e.Graphics); }
        }
    }

    /// <summary>The DataGridView inside a GridControl: hands keys and cell formatting to the view.</summary>
    internal class GridBox : DataGridView
    {
        readonly GridControl grid;
        public GridBox(GridControl g)
        {
            grid = g;
            AutoGenerateColumns = false; AllowUserToAddRows = false; AllowUserToDeleteRows = false; RowHeadersWidth = 20;
            BackgroundColor = SystemColors.Window; AllowUserToOrderColumns = true; DoubleBuffered = true;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }
        GridView View => grid.MainView as GridView;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            View?.Rebuild();
            BeginInvoke((Action)(() => View?.SyncFocus()));
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (View != null && (keyData & Keys.KeyCode) == Keys.Return && !IsCurrentCellInEditMode)
            {
                var e = new KeyEventArgs(keyData);
                View.RaiseKey(e);
                if (e.Handled || !View.OptionsBehavior.Editable) return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            View?.RaiseKey(e);
            if (e.Handled || e.KeyCode == Keys.Return && View != null && !View.OptionsBehavior.Editable) return;
            base.OnKeyDown(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public DefaultBoolean AllowMerge { get; set; }
    }

    /// <summary>A column bound to FieldName; VisibleIndex is -1 while it is hidden.</summary>
    public class GridColumn
    {
        string caption, fieldName = ""; int width = 75, visibleIndex = -1;
        internal ColumnView View;
        internal DataGridViewColumn BoxColumn;
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.LayoutChanged(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; View?.LayoutChanged(); } }
        public int Width { get => width; set { width = value; View?.LayoutChanged(); } }
        public bool Visible
        {
            get => visibleIndex >= 0;
            set { if (value == Visible) return; if (value) View?.Move(this, int.MaxValue); else { visibleIndex = -1; View?.Move(null, 0); } if (View == null) visibleIndex = value ? 10000 : -1; }
        }
        /// <summary>Position among the visible columns (of its band in a banded view); setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get => visibleIndex;
            set { if (value < 0) Visible = false; else if (View != null) View.Move(this, value); else visibleIndex = value; }
        }
        internal void SetIndex(int i) => visibleIndex = i;
        internal void SetWidth(int w) => width = w;

        /// <summary>The text a cell of this column shows for a value.</summary>
        public string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return FormatInfo.Format(value, DisplayFormat.FormatString);
            return value is DateTime d ? d.ToString("d") : FormatInfo.Format(value, null);
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView v) { view = v; }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }
        /// <summary>The column with this FieldName (else this Name), or null.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    public class FocusedRowChangedEventArgs : EventArgs { }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public event KeyEventHandler KeyDown;
        internal void RaiseKey(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        /// <summary>
        /// Empty here too, so a view applies each setting immediately rather than batching them
        /// until EndInit as XtraGrid does.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Columns, rows and the focused row of a view.</summary>
    public class ColumnView : BaseView
    {
        int focused = -1; string filter = "";
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        internal DataView Rows => GridControl?.MainView == this ? GridControl.Rows : null;
        public int RowCount => Rows?.Count ?? 0;
        public DataRow GetDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? Rows[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow r = GetDataRow(rowHandle);
            return r != null && r.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column.GetDisplayText(GetRowCellValue(rowHandle, column));

        /// <summary>The focused row; a new value is clamped to the rows (-1 when there are none).</summary>
        public int FocusedRowHandle
        {
            get => focused;
            set { int n = RowCount; SetFocused(n == 0 ? -1 : Math.Max(0, Math.Min(value, n - 1)), true); }
        }

        internal void SetFocused(int handle, bool moveCell)
        {
            int prev = focused;
            focused = handle;
            if (moveCell) SyncFocus();
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        internal virtual void SyncFocus() { }

        /// <summary>A filter in the grid's criteria language, e.g. "[Col] IS NOT NULL", applied as the rows' RowFilter.</summary>
        public string ActiveFilterString
        {
            get => filter;
            // The string goes straight to DataView.RowFilter, so only filters written in that
            // syntax work, unlike XtraGrid, which parses its own criteria language; a string
            // RowFilter rejects silently clears the filter instead of filtering.
            set { filter = value ?? ""; ApplyFilter(); OnRowsChanged(false); }
        }

        void ApplyFilter()
        {
            if (Rows == null) return;
            try { Rows.RowFilter = filter; } catch (Exception) { Rows.RowFilter = ""; }
        }

        internal void OnDataChanged()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            if (Columns.Count == 0 && Rows != null)
                foreach (DataColumn c in Rows.Table.Columns) Columns.Add(new GridColumn { FieldName = c.ColumnName, Name = "col" + c.ColumnName, Visible = true });
            ApplyFilter();
            OnRowsChanged(true);
        }

        internal virtual void OnRowsChanged(bool newData)
        {
            int n = RowCount, prev = focused;
            focused = n == 0 ? -1 : newData ? 0 : Math.Min(Math.Max(focused, 0), n - 1);
            SyncFocus();
            if (newData || prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        /// <summary>Visible columns in display order.</summary>
        public List<GridColumn> VisibleColumns => Ordered();
        internal virtual List<GridColumn> Ordered() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        /// <summary>The columns that share a VisibleIndex numbering with the column.</summary>
        internal virtual List<GridColumn> Peers(GridColumn c) => Ordered();

        internal void Move(GridColumn col, int index)
        {
            List<GridColumn> list = Peers(col);
            if (col != null)
            {
                list.Remove(col);
                list.Insert(Math.Min(index, list.Count), col);
            }
            for (int i = 0; i < list.Count; i++) list[i].SetIndex(i);
            LayoutChanged();
        }

        internal virtual void LayoutChanged() { }

        /// <summary>Writes an XML file with each column's Name, FieldName, Visible, VisibleIndex and Width.</summary>
        public void SaveLayoutToXml(string path)
        {
            // The file holds only each column's name, field, visibility, index and width in the
            // stub's own element layout, so it cannot be read by XtraGrid's RestoreLayoutFromXml
            // or produced by its SaveLayoutToXml, which store the whole view layout in a different
            // schema.
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Layout");
            doc.AppendChild(root);
            foreach (GridColumn c in Columns)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("Name", c.Name ?? "");
                e.SetAttribute("FieldName", c.FieldName);
                e.SetAttribute("Visible", c.Visible ? "1" : "0");
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString());
                e.SetAttribute("Width", c.Width.ToString());
                root.AppendChild(e);
            }
            doc.Save(path);
        }

        /// <summary>Brings back the column order, width and visibility that SaveLayoutToXml wrote.</summary>
        public void RestoreLayoutFromXml(string path)
        {
            // Reads only the stub's own Column elements; a layout file written by XtraGrid finds
            // no matching elements here and leaves the columns as they were.
            var doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Column"))
            {
                string name = e.GetAttribute("Name");
                GridColumn c = Columns.FirstOrDefault(x => name != "" && x.Name == name) ?? Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                if (c == null) continue;
                c.SetIndex(e.GetAttribute("Visible") == "1" ? int.Parse(e.GetAttribute("VisibleIndex")) : -1);
                c.Width = int.Parse(e.GetAttribute("Width"));
            }
            Move(null, 0);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } public GridMultiSelectMode MultiSelectMode { get; set; } }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }
    public class OptionsColumnLayout { public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } }
    public class OptionsLayoutGrid : OptionsColumnLayout { public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); }
    public class GridOptionsView
    {
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow and AnimationType are stored but never read by
        /// Rebuild, so no group panel or auto-filter row appears even when they are true, unlike
        /// XtraGrid, where the group panel is shown by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public GridAnimationType AnimationType { get; set; }
    }
    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
    }

    /// <summary>The table view: shows its visible columns in the grid's DataGridView, with a footer line of summaries.</summary>
    public class GridView : ColumnView
    {
        bool syncing;
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public int ColumnPanelRowHeight { get; set; } = -1;
        public event RowCellStyleEventHandler RowCellStyle;

        GridBox Box => GridControl?.MainView == this ? GridControl.Box : null;
        public bool IsEditing => Box?.IsCurrentCellInEditMode ?? false;

        bool CellMode => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect;

        /// <summary>Selected rows in ascending order (the focused row when nothing is selected).</summary>
        public int[] GetSelectedRows()
        {
            var set = new SortedSet<int>();
            GridBox b = Box;
            if (b != null)
            {
                if (CellMode) foreach (DataGridViewCell c in b.SelectedCells) set.Add(c.RowIndex);
                else foreach (DataGridViewRow r in b.SelectedRows) set.Add(r.Index);
            }
            set.RemoveWhere(i => i < 0 || i >= RowCount);
            if (set.Count == 0 && FocusedRowHandle >= 0) set.Add(FocusedRowHandle);
            return set.ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>The selected cells of a row, as its columns in display order.</summary>
        public List<GridColumn> GetSelectedCells(int rowHandle) => Ordered().Where(c => IsCellSelected(rowHandle, c)).ToList();

        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            GridBox b = Box;
            if (b == null || rowHandle < 0 || rowHandle >= b.Rows.Count || column?.BoxColumn == null || column.BoxColumn.DataGridView != b) return false;
            return CellMode ? b.Rows[rowHandle].Cells[column.BoxColumn.Index].Selected : b.Rows[rowHandle].Selected;
        }

        public GridColumn FocusedColumn
        {
            set { GridBox b = Box; if (b != null && value?.BoxColumn != null && FocusedRowHandle >= 0 && FocusedRowHandle < b.Rows.Count) TrySet(() => b.CurrentCell = b.Rows[FocusedRowHandle].Cells[value.BoxColumn.Index]); }
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var h = new GridHitInfo();
            GridBox b = Box;
            if (b == null) return h;
            DataGridView.HitTestInfo t = b.HitTest(pt.X, pt.Y);
            h.InRow = t.RowIndex >= 0 && (t.Type == DataGridViewHitTestType.Cell || t.Type == DataGridViewHitTestType.RowHeader);
            return h;
        }

        internal override void LayoutChanged() { if (Box?.IsHandleCreated == true) Rebuild(); }

        internal override void OnRowsChanged(bool newData)
        {
            GridBox b = Box;
            if (b != null && newData && b.IsHandleCreated) { syncing = true; b.DataSource = Rows; syncing = false; if (b.Columns.Count == 0) LayoutChanged(); }
            base.OnRowsChanged(newData);
            GridControl?.Footer.Invalidate();
        }

        static void TrySet(Action a) { try { a(); } catch (Exception) { } }

        internal override void SyncFocus()
        {
            GridBox b = Box;
            if (b == null || syncing || !b.IsHandleCreated) return;
            syncing = true;
            int f = FocusedRowHandle;
            if (f >= 0 && f < b.Rows.Count && b.Columns.Count > 0)
            {
                int col = b.CurrentCell?.ColumnIndex ?? -1;
                if (col < 0 || !b.Columns[col].Visible) col = b.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();
                if (col >= 0) TrySet(() => { b.CurrentCell = b.Rows[f].Cells[col]; if (!CellMode) b.Rows[f].Selected = true; });
            }
            syncing = false;
        }

        bool hooked;
        /// <summary>Recreates the DataGridView columns from the visible columns and applies the options.</summary>
        internal void Rebuild()
        {
            GridBox b = Box;
            if (b == null) return;
            if (!hooked)
            {
                hooked = true;
                b.CurrentCellChanged += (s, e) => { if (!syncing && b.CurrentCell != null && b.Columns.Count > 0) SetFocused(b.CurrentCell.RowIndex, false); };
                b.DataBindingComplete += (s, e) => SyncFocus();
                b.CellFormatting += Format;
                b.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Tag is GridColumn c) { c.SetWidth(e.Column.Width); GridControl.Footer.Invalidate(); } };
                b.ColumnDisplayIndexChanged += (s, e) => { if (!syncing) ReadOrder(); };
                b.Scroll += (s, e) => GridControl.Footer.Invalidate();
                b.Sorted += (s, e) => { SyncFocus(); };
                Hook(b);
            }
            syncing = true;
            try
            {
                b.Columns.Clear();
                DataTable t = Rows?.Table;
                foreach (GridColumn c in Ordered())
                {
                    Type type = t != null && t.Columns.Contains(c.FieldName) ? t.Columns[c.FieldName].DataType : typeof(string);
                    DataGridViewColumn dc = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.DataPropertyName = c.FieldName; dc.HeaderText = c.Caption; dc.Width = Math.Max(c.Width, 5); dc.Tag = c; dc.ToolTipText = c.ToolTip ?? "";
                    dc.SortMode = DataGridViewColumnSortMode.Automatic;
                    if (type != typeof(string) && type != typeof(bool) && type != typeof(DateTime)) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (!c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    HorzAlignment h = c.AppearanceHeader.TextOptions.HAlignment;
                    if (h == HorzAlignment.Center) dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    c.BoxColumn = dc;
                    b.Columns.Add(dc);
                }
                foreach (GridColumn c in Columns) if (!c.Visible) c.BoxColumn = null;
                b.ReadOnly = !OptionsBehavior.Editable;
                b.AllowUserToOrderColumns = !(this is BandedGridView);
                b.MultiSelect = OptionsSelection.MultiSelect;
                b.SelectionMode = CellMode ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                b.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                b.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                b.ColumnHeadersHeight = Math.Max(ColumnPanelRowHeight, 22) + HeaderExtra;
                AppearanceObject even = OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow : null, odd = OptionsView.EnableAppearanceOddRow ? Appearance.OddRow : null;
                // The first row (index 0) counts as odd, the second as even.
                b.RowsDefaultCellStyle.BackColor = odd != null && !odd.BackColor.IsEmpty ? odd.BackColor : SystemColors.Window;
                b.AlternatingRowsDefaultCellStyle.BackColor = even != null && !even.BackColor.IsEmpty ? even.BackColor : b.RowsDefaultCellStyle.BackColor;
                GridControl.Footer.Visible = OptionsView.ShowFooter;
                if (b.DataSource != Rows && b.IsHandleCreated) b.DataSource = Rows;
            }
            finally { syncing = false; }
            SyncFocus();
            GridControl.Footer.Invalidate();
            b.Invalidate();
        }

        internal virtual int HeaderExtra => 0;
        internal virtual void Hook(DataGridView b) { }

        void ReadOrder()
        {
            foreach (DataGridViewColumn dc in Box.Columns) (dc.Tag as GridColumn)?.SetIndex(dc.DisplayIndex);
        }

        void Format(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(Box.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            object v = GetRowCellValue(e.RowIndex, c);
            if (!(Box.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) { e.Value = c.GetDisplayText(v); e.FormattingApplied = true; }
            if (RowCellStyle == null) return;
            // The handler gets a blank appearance and only its BackColor and ForeColor reach the
            // cell, unlike XtraGrid, which passes the cell's current appearance and also honours
            // settings such as Font.
            var a = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, c, a));
            if (!a.BackColor.IsEmpty) { e.CellStyle.BackColor = a.BackColor; e.CellStyle.SelectionBackColor = a.BackColor; }
            if (!a.ForeColor.IsEmpty) { e.CellStyle.ForeColor = a.ForeColor; e.CellStyle.SelectionForeColor = a.ForeColor; }
        }

        /// <summary>Draws each visible column's summaries under the column.</summary>
        internal void PaintFooter(Graphics g)
        {
            GridBox b = Box;
            if (b == null) return;
            foreach (DataGridViewColumn dc in b.Columns)
            {
                if (!(dc.Tag is GridColumn c) || c.Summary.Count == 0) continue;
                Rectangle r = b.GetColumnDisplayRectangle(dc.Index, false);
                if (r.Width <= 0) continue;
                string text = string.Join(" ", c.Summary.Select(s => s.Calc(Rows)).Where(s => s != ""));
                using (var f = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                    g.DrawString(text, b.Font, SystemBrushes.ControlText, new RectangleF(r.X + 2, 0, r.Width - 4, GridControl.Footer.ClientSize.Height), f);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        internal GridBand OwnerBand;
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand b) { band = b; }
        protected override void InsertItem(int index, BandedGridColumn item) { item.OwnerBand = band; base.InsertItem(index, item); band.View?.LayoutChanged(); }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view; readonly GridBand parent;
        internal GridBandCollection(BandedGridView v, GridBand p) { view = v; parent = p; }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }
        protected override void InsertItem(int index, GridBand item) { item.ParentView = view; item.ParentBand = parent; base.InsertItem(index, item); item.View?.LayoutChanged(); }
    }

    /// <summary>A header over columns (or over child bands); a hidden band hides all it holds.</summary>
    public class GridBand
    {
        bool visible = true;
        internal BandedGridView ParentView;
        public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(null, this); }
        public GridBand ParentBand { get; internal set; }
        internal BandedGridView View => ParentView ?? ParentBand?.View;
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public bool Visible { get => visible; set { visible = value; View?.LayoutChanged(); } }
    }

    /// <summary>A grid view whose columns sit under bands; the band captions are drawn above the column captions.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this, null); }
        public GridBandCollection Bands { get; }

        IEnumerable<GridBand> Leaves(IEnumerable<GridBand> bands) =>
            bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex).SelectMany(b => b.Children.Count > 0 ? Leaves(b.Children) : new[] { b });

        internal override List<GridColumn> Ordered() =>
            Leaves(Bands).SelectMany(b => b.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)).Cast<GridColumn>().ToList();

        internal override List<GridColumn> Peers(GridColumn c) =>
            c is BandedGridColumn bc && bc.OwnerBand != null ? bc.OwnerBand.Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).Cast<GridColumn>().ToList() : base.Peers(c);

        int Depth(IEnumerable<GridBand> bands) => bands.Where(b => b.Visible).Select(b => 1 + Depth(b.Children)).DefaultIfEmpty(0).Max();
        internal override int HeaderExtra => 18 * Depth(Bands);

        internal void PaintBands(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0) return;
            var b = (DataGridView)sender;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            int top = e.CellBounds.Top, h = 18;
            var col = b.Columns[e.ColumnIndex].Tag as BandedGridColumn;
            var chain = new List<GridBand>();
            for (GridBand g = col?.OwnerBand; g != null; g = g.ParentBand) chain.Insert(0, g);
            using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                foreach (GridBand band in chain)
                {
                    // The band's rectangle spans all its shown columns; the part in this cell is drawn.
                    int x0 = int.MaxValue, x1 = int.MinValue;
                    foreach (DataGridViewColumn dc in b.Columns)
                        if (dc.Tag is BandedGridColumn bc && Under(bc.OwnerBand, band))
                        {
                            Rectangle r = b.GetColumnDisplayRectangle(dc.Index, false);
                            if (r.Width == 0) continue;
                            x0 = Math.Min(x0, r.Left); x1 = Math.Max(x1, r.Right);
                        }
                    var rect = new Rectangle(x0 == int.MaxValue ? e.CellBounds.Left : x0, top, x0 == int.MaxValue ? e.CellBounds.Width : x1 - x0, h);
                    e.Graphics.SetClip(e.CellBounds);
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, rect);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                    e.Graphics.DrawString(band.Caption, b.Font, SystemBrushes.ControlText, rect, f);
                    e.Graphics.ResetClip();
                    top += h;
                }
                var rest = new Rectangle(e.CellBounds.Left, top, e.CellBounds.Width, e.CellBounds.Bottom - top);
                e.Graphics.DrawString(b.Columns[e.ColumnIndex].HeaderText, b.Font, SystemBrushes.ControlText, rest, f);
            }
            e.Handled = true;
        }

        static bool Under(GridBand b, GridBand band) { for (; b != null; b = b.ParentBand) if (b == band) return true; return false; }

        internal override void Hook(DataGridView b) { b.CellPainting += PaintBands; b.Scroll += (s, e) => b.Invalidate(); }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// Adds nothing to ColumnView in this stub, and GridBox only drives a GridView, so a CardView
    /// set as MainView builds no columns and shows no records, whereas XtraGrid draws each record
    /// as a card.
    /// </summary>
    public class CardView : ColumnView { }
}

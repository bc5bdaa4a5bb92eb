// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid, .Views.BandedGrid): the views over the bound rows,
// written from the plug-in's calls. Row handles are indexes into the bound DataView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }
    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        /// <summary>
        /// ShowGroupPanel and ShowAutoFilterRow are only stored in this stub, which never shows a
        /// group panel or an auto filter row, unlike DevExpress, which shows them when they are
        /// true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        public GridAnimationType AnimationType { get; set; }
    }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }
    public class OptionsLayoutColumns
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public class OptionsLayoutGrid
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns();
    }
    public class GridOptionsMenu
    {
        /// <summary>
        /// The menu options are only stored; the stub opens no column, footer or group panel menus
        /// of its own, unlike DevExpress, which shows them when these are true.
        /// </summary>
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>What lies under a point of the grid control.</summary>
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = -1;
        public GridColumn Column { get; internal set; }
    }

    /// <summary>A table view of the grid control's rows: columns by FieldName, focus, selection, in-cell editors, summaries.</summary>
    public class GridView : BaseView
    {
        private DataView data;
        private int focused = -1;
        private GridColumn focusedColumn;
        private bool syncing;
        private GridDataGridView hooked;
        private bool editorModified;
        private int editorRow;
        private GridColumn editorColumn;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public BorderStyles BorderStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;

        public event RowCellStyleEventHandler RowCellStyle;
        public event KeyEventHandler KeyDown;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        internal GridDataGridView Dgv => GridControl?.MainView == this ? GridControl.dgv : null;

        // ---------------------------------------------------------------- binding and columns

        /// <summary>Takes the grid's DataSource (DataTable or DataView) and shows it.</summary>
        internal void Bind()
        {
            var grid = GridControl;
            if (grid == null || grid.MainView != this) return;
            object src = grid.DataSource;
            // Only a DataView, a DataTable or the first table of a DataSet is shown in this stub,
            // and any other source leaves the grid with no rows, unlike DevExpress, which also
            // binds lists and other data sources.
            DataView dv = src as DataView;
            if (dv == null && src is DataTable t) dv = data != null && data.Table == t ? data : new DataView(t);
            if (dv == null && src is DataSet set && set.Tables.Count > 0) dv = new DataView(set.Tables[0]);
            bool newData = dv != data;
            if (newData)
            {
                if (data != null) data.ListChanged -= DataListChanged;
                data = dv;
                if (data != null) data.ListChanged += DataListChanged;
                if (Columns.Count == 0 && data != null)
                {
                    var cols = new List<GridColumn>();
                    foreach (DataColumn dc in data.Table.Columns) cols.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, Name = "col" + dc.ColumnName, VisibleIndex = cols.Count });
                    Columns.AddRange(cols.ToArray());
                }
            }
            Hook();
            var dgv = Dgv;
            syncing = true;
            try
            {
                if (dgv.DataSource != data) dgv.DataSource = data;
                SyncColumns();
            }
            finally { syncing = false; }
            SetFocused(newData ? 0 : focused, true);
        }

        internal override void OnEndInit() => Bind();

        private void Hook()
        {
            var dgv = Dgv;
            if (dgv == null || dgv == hooked) return;
            hooked = dgv;
            dgv.CellFormatting += CellFormatting;
            dgv.CurrentCellChanged += (s, e) =>
            {
                if (syncing || dgv.CurrentCell == null) return;
                CloseEditor();
                focusedColumn = dgv.CurrentCell.OwningColumn.Tag as GridColumn ?? focusedColumn;
                SetFocused(dgv.CurrentCell.RowIndex, false);
            };
            dgv.SelectionChanged += (s, e) => dgv.Invalidate();
            dgv.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
                var before = dgv.cellAtMouseDown;
                if (OptionsSelection.MultiSelect && (before == null || before.RowIndex != e.RowIndex || before.ColumnIndex != e.ColumnIndex)) return;
                focusedColumn = c;
                ShowEditor();
            };
            dgv.Scroll += (s, e) => { CloseEditor(); GridControl.footer.Invalidate(); GridControl.bandHeader.Invalidate(); };
            dgv.ColumnWidthChanged += (s, e) => { GridControl.footer.Invalidate(); GridControl.bandHeader.Invalidate(); };
        }

        private void DataListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
                SetFocused(focused < 0 ? 0 : focused, true);
            GridControl?.footer.Invalidate();
        }

        /// <summary>Called when a column or band changes: the DataGridView columns follow.</summary>
        internal void Changed()
        {
            if (initCount == 0 && Dgv != null && !(GridControl?.Initializing ?? false)) SyncColumns();
        }

        /// <summary>The shown columns, in display order.</summary>
        internal virtual List<GridColumn> VisibleColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal virtual void MoveColumn(GridColumn c, int index)
        {
            var vis = Columns.Where(x => x.Visible && x != c).OrderBy(x => x.VisibleIndex).ToList();
            if (index >= 0) vis.Insert(Math.Min(index, vis.Count), c); else c.SetVisibleIndexRaw(-1);
            for (int i = 0; i < vis.Count; i++) vis[i].SetVisibleIndexRaw(i);
            Changed();
        }

        internal virtual void NormalizeVisibleIndexes()
        {
            var vis = Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).ToList();
            for (int i = 0; i < vis.Count; i++) vis[i].SetVisibleIndexRaw(i);
        }

        private void SyncColumns()
        {
            var dgv = Dgv;
            if (dgv == null) return;
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                foreach (var c in Columns)
                {
                    if (c.dgvColumn == null || c.dgvColumn.DataGridView != dgv)
                    {
                        c.dgvColumn = new DataGridViewTextBoxColumn { Tag = c, SortMode = DataGridViewColumnSortMode.Automatic, MinimumWidth = 5 };
                        dgv.Columns.Add(c.dgvColumn);
                    }
                    int idx = data == null ? -1 : data.Table.Columns.IndexOf(c.FieldName);
                    string prop = idx < 0 ? "" : data.Table.Columns[idx].ColumnName;
                    if (c.dgvColumn.DataPropertyName != prop) c.dgvColumn.DataPropertyName = prop;
                    c.dgvColumn.HeaderText = c.HeaderText;
                    if (c.dgvColumn.Width != c.Width && c.Width > 5) c.dgvColumn.Width = c.Width;
                }
                var vis = VisibleColumns();
                foreach (var c in Columns) c.dgvColumn.Visible = vis.Contains(c);
                // mono renumbers DisplayIndex by a sort that leaves ties in any order: each shown column in turn goes
                // past the last one, so they end up last, in this order; the hidden ones then go after them, since mono
                // doesn't scroll sideways a grid whose hidden columns come first
                foreach (var c in vis.Concat(Columns.Except(vis))) c.dgvColumn.DisplayIndex = dgv.Columns.Count;
                bool cells = CellSelectMode;
                dgv.SelectionMode = cells ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                dgv.MultiSelect = OptionsSelection.MultiSelect;
                dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                dgv.RowHeadersVisible = OptionsView.ShowIndicator;
                dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                GridControl.footer.Visible = OptionsView.ShowFooter;
                GridControl.bandHeader.Visible = this is BandedGridView b && b.Bands.Count > 0;
                GridControl.footer.Invalidate();
                GridControl.bandHeader.Invalidate();
            }
            finally { syncing = wasSyncing; }
        }

        // ---------------------------------------------------------------- rows and focus

        public int RowCount => data?.Count ?? 0;

        public int FocusedRowHandle
        {
            get => focused;
            set => SetFocused(value, true);
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn != null && focusedColumn.Visible ? focusedColumn : VisibleColumns().FirstOrDefault();
            set { focusedColumn = value; SetFocused(focused, true); }
        }

        private void SetFocused(int h, bool toGrid)
        {
            int n = RowCount;
            h = n == 0 ? -1 : Math.Max(0, Math.Min(h, n - 1));
            int prev = focused;
            focused = h;
            var dgv = Dgv;
            if (toGrid && dgv != null && !syncing)
            {
                syncing = true;
                try
                {
                    if (h < 0 || h >= dgv.Rows.Count) { if (h < 0) dgv.CurrentCell = null; }
                    else
                    {
                        var col = FocusedColumn?.dgvColumn;
                        if (col == null || !col.Visible) col = dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                        if (col != null && (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex != h || dgv.CurrentCell.ColumnIndex != col.Index))
                            dgv.CurrentCell = dgv.Rows[h].Cells[col.Index];
                    }
                }
                catch (InvalidOperationException) { }
                finally { syncing = false; }
            }
            if (prev != h) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        public DataRow GetDataRow(int rowHandle) => data != null && rowHandle >= 0 && rowHandle < data.Count ? data[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var r = GetDataRow(rowHandle);
            if (r == null || fieldName == null) return null;
            int i = r.Table.Columns.IndexOf(fieldName);
            return i < 0 ? null : r[i];
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);

        /// <summary>Writes the value into the row and raises CellValueChanged (at once, also from inside a handler).</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value) =>
            SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var r = GetDataRow(rowHandle);
            if (r == null || column == null) return;
            int i = r.Table.Columns.IndexOf(column.FieldName);
            if (i < 0) return;
            r[i] = ConvertTo(value, r.Table.Columns[i].DataType);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            GridControl?.footer.Invalidate();
        }

        static object ConvertTo(object v, Type t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (t.IsInstanceOfType(v)) return v;
            if (v is string s && s.Length == 0 && t != typeof(string)) return DBNull.Value;
            try { return Convert.ChangeType(v, t, CultureInfo.CurrentCulture); }
            catch (Exception) { return v; }
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(GetRowCellValue(rowHandle, column), column);
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });

        internal static string DisplayText(object v, GridColumn c)
        {
            if (c.ColumnEdit is RepositoryItemLookUpEdit) return c.ColumnEdit.GetDisplayText(v);
            if (!c.DisplayFormat.IsEmpty) return c.DisplayFormat.Format(v);
            if (c.ColumnEdit is RepositoryItemTextEdit te && !te.DisplayFormat.IsEmpty) return te.DisplayFormat.Format(v);
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d") : d.ToString("g");
            return FormatInfo.FormatValue(v, null);
        }

        // ---------------------------------------------------------------- selection

        private bool CellSelectMode => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect;

        /// <summary>The selected row handles, ascending: the rows with a selected cell (cell selection), the selected rows, or the focused row.</summary>
        public int[] GetSelectedRows()
        {
            var dgv = Dgv;
            if (!OptionsSelection.MultiSelect || dgv == null) return focused >= 0 ? new[] { focused } : new int[0];
            if (CellSelectMode) return dgv.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderBy(i => i).ToArray();
            return dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>The columns of the selected cells of a row, in display order (all shown columns of a selected row outside cell selection).</summary>
        public GridColumn[] GetSelectedCells(int rowHandle)
        {
            if (!CellSelectMode) return GetSelectedRows().Contains(rowHandle) ? VisibleColumns().ToArray() : new GridColumn[0];
            return VisibleColumns().Where(c => IsCellSelected(rowHandle, c)).ToArray();
        }

        /// <summary>Per cell: true for a selected cell (cell selection) or a cell of a selected row (row multi-selection); a row that is only focused does not count.</summary>
        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            var dgv = Dgv;
            if (dgv == null || !OptionsSelection.MultiSelect || rowHandle < 0 || rowHandle >= dgv.Rows.Count) return false;
            if (!CellSelectMode) return dgv.Rows[rowHandle].Selected;
            var dc = column?.dgvColumn;
            return dc != null && dc.DataGridView == dgv && dgv.Rows[rowHandle].Cells[dc.Index].Selected;
        }

        /// <summary>Adds a cell (cell selection) or its row to the selection.</summary>
        public void SelectCell(int rowHandle, GridColumn column)
        {
            var dgv = Dgv;
            if (dgv == null || rowHandle < 0 || rowHandle >= dgv.Rows.Count) return;
            if (CellSelectMode && column?.dgvColumn != null) dgv.Rows[rowHandle].Cells[column.dgvColumn.Index].Selected = true;
            else dgv.Rows[rowHandle].Selected = true;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            var dgv = Dgv;
            if (dgv == null) return info;
            var h = dgv.HitTest(pt.X - dgv.Left, pt.Y - dgv.Top);
            info.InRowCell = h.Type == DataGridViewHitTestType.Cell;
            info.InRow = info.InRowCell || h.Type == DataGridViewHitTestType.RowHeader;
            if (info.InRow) info.RowHandle = h.RowIndex;
            if (h.ColumnIndex >= 0) info.Column = dgv.Columns[h.ColumnIndex].Tag as GridColumn;
            return info;
        }

        // ---------------------------------------------------------------- in-cell editor

        public BaseEdit ActiveEditor { get; private set; }
        public bool IsEditing => ActiveEditor != null;

        /// <summary>Opens the focused cell's editor (the column's ColumnEdit, else a text editor) when the view and the column allow editing.</summary>
        public void ShowEditor()
        {
            var dgv = Dgv;
            var c = FocusedColumn;
            int h = focused;
            if (IsEditing || dgv == null || c == null || h < 0 || c.dgvColumn == null) return;
            if (!OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || (c.ColumnEdit?.ReadOnly ?? false)) return;
            var ed = (c.ColumnEdit ?? new RepositoryItemTextEdit()).CreateEditorCopy();
            if (ed.props is RepositoryItemTextEdit te && te.DisplayFormat.IsEmpty && !c.DisplayFormat.IsEmpty)
            { te.DisplayFormat.FormatType = c.DisplayFormat.FormatType; te.DisplayFormat.FormatString = c.DisplayFormat.FormatString; }
            ed.EditValue = GetRowCellValue(h, c);
            editorModified = false; editorRow = h; editorColumn = c;
            ed.EditValueChanged += (s, e) => editorModified = true;
            ed.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(); dgv.Focus(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); dgv.Focus(); }
            };
            if (ed.inner is ComboBox cb && ed is LookUpEdit) cb.SelectionChangeCommitted += (s, e) => editorModified = true;
            var rect = dgv.GetCellDisplayRectangle(c.dgvColumn.Index, h, false);
            if (rect.Width <= 0) rect = new Rectangle(0, 0, Math.Max(c.Width, 60), 20);
            ed.Bounds = rect;
            dgv.Controls.Add(ed);
            ActiveEditor = ed;
            ed.Focus();
            ed.Leave += (s, e) => { if (ActiveEditor == ed) CloseEditor(); };
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes a changed editor value to the cell (raising CellValueChanged) and closes the editor.</summary>
        public void CloseEditor() => EndEdit(true);

        /// <summary>Closes the editor without writing its value.</summary>
        public void HideEditor() => EndEdit(false);

        private void EndEdit(bool post)
        {
            var ed = ActiveEditor;
            if (ed == null) return;
            ActiveEditor = null;
            if (post && editorModified)
            {
                try { SetRowCellValue(editorRow, editorColumn, ed.EditValue ?? DBNull.Value); }
                catch (ArgumentException) { }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            ed.Parent?.Controls.Remove(ed);
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            var g = GridControl;
            if (g != null && g.IsHandleCreated) g.BeginInvoke(new Action(ed.Dispose)); else ed.Dispose();
        }

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        // ---------------------------------------------------------------- painting

        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dgv = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn c) || GridControl?.MainView != this) return;
            object v = GetRowCellValue(e.RowIndex, c);
            e.Value = DisplayText(v, c);
            e.FormattingApplied = true;
            if (RepositoryItemLookUpEdit.IsNumber(v) && !(c.ColumnEdit is RepositoryItemLookUpEdit)) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var app = new AppearanceObject { BackColor = c.AppearanceCell.BackColor, ForeColor = c.AppearanceCell.ForeColor, Font = c.AppearanceCell.Font };
            var rowApp = e.RowIndex % 2 == 0 ? (OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow : null) : (OptionsView.EnableAppearanceOddRow ? Appearance.OddRow : null);
            if (app.BackColor.IsEmpty && rowApp != null) app.BackColor = rowApp.BackColor;
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, c, app));
            if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Font != null) e.CellStyle.Font = app.Font;
            if (IsCellSelected(e.RowIndex, c) && !app.BackColor.IsEmpty)
            {
                e.CellStyle.SelectionBackColor = app.BackColor;
                if (!app.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = app.ForeColor;
            }
        }

        /// <summary>The footer text of a column: its summaries (sum, count) over the rows.</summary>
        internal string SummaryText(GridColumn c) => string.Join("  ", c.Summary.Select(s => s.Text(this)));

        internal void PaintFooter(Graphics g)
        {
            var dgv = Dgv;
            if (dgv == null) return;
            g.Clear(SystemColors.Control);
            foreach (var c in VisibleColumns())
            {
                if (c.Summary.Count == 0 || c.dgvColumn == null) continue;
                var r = dgv.GetColumnDisplayRectangle(c.dgvColumn.Index, true);
                if (r.Width <= 0) continue;
                var rect = new Rectangle(r.X, 2, r.Width - 2, GridControl.footer.Height - 4);
                g.DrawRectangle(SystemPens.ControlDark, rect);
                TextRenderer.DrawText(g, SummaryText(c), dgv.Font, rect, SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        // ---------------------------------------------------------------- export

        /// <summary>Writes the shown columns (header row, then one row per data row, then the footer summaries) to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath)
        {
            var cols = VisibleColumns();
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sheet1");
                for (int j = 0; j < cols.Count; j++) { ws.Cell(1, j + 1).Value = cols[j].HeaderText; ws.Cell(1, j + 1).Style.Font.Bold = true; }
                for (int i = 0; i < RowCount; i++)
                    for (int j = 0; j < cols.Count; j++)
                    {
                        object v = GetRowCellValue(i, cols[j]);
                        var cell = ws.Cell(i + 2, j + 1);
                        if (v == null || v is DBNull) continue;
                        if (cols[j].ColumnEdit is RepositoryItemLookUpEdit) cell.Value = DisplayText(v, cols[j]);
                        else if (v is DateTime || v is bool || v is string) cell.Value = v;
                        else if (RepositoryItemLookUpEdit.IsNumber(v)) cell.Value = Convert.ToDouble(v);
                        else cell.Value = DisplayText(v, cols[j]);
                    }
                if (OptionsView.ShowFooter)
                    for (int j = 0; j < cols.Count; j++)
                        if (cols[j].Summary.Count > 0) { ws.Cell(RowCount + 2, j + 1).Value = SummaryText(cols[j]); ws.Cell(RowCount + 2, j + 1).Style.Font.Bold = true; }
                wb.SaveAs(filePath);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand b) { band = b; }
        public new void Add(BandedGridColumn c)
        {
            c.OwnerBand?.Columns.Remove(c);
            base.Add(c);
            c.OwnerBand = band;
            band.View?.Changed();
        }
    }

    /// <summary>A captioned group of columns over the header; hiding it hides its columns.</summary>
    public class GridBand
    {
        private bool _visible = true;
        private string _caption = "";
        internal BandedGridView View;
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        public string Name { get; set; }
        public string Caption { get => _caption; set { _caption = value ?? ""; View?.Changed(); } }
        public bool Visible { get => _visible; set { _visible = value; View?.Changed(); } }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; }
    }

    public class GridBandCollection : List<GridBand>
    {
        private readonly BandedGridView view;
        internal GridBandCollection(BandedGridView v) { view = v; }
        public new void AddRange(IEnumerable<GridBand> bands)
        {
            foreach (var b in bands) { Add(b); b.View = view; }
            view.Changed();
        }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public GridBandCollection Bands { get; }

        private IEnumerable<GridBand> ShownBands() => Bands.Select((b, i) => new { b, i }).OrderBy(x => x.b.VisibleIndex).ThenBy(x => x.i).Select(x => x.b).Where(b => b.Visible);

        /// <summary>Bands in order, and in each shown band its visible columns in band order.</summary>
        internal override List<GridColumn> VisibleColumns() => Bands.Count == 0 ? base.VisibleColumns() :
            ShownBands().SelectMany(b => b.Columns.Where(c => c.Visible && Columns.Contains(c))).Cast<GridColumn>().ToList();

        internal override void MoveColumn(GridColumn c, int index) { if (Bands.Count == 0) base.MoveColumn(c, index); else { c.SetVisibleIndexRaw(index < 0 ? -1 : index); Changed(); } }
        internal override void NormalizeVisibleIndexes() { if (Bands.Count == 0) base.NormalizeVisibleIndexes(); }

        internal void PaintBands(Graphics g)
        {
            var dgv = Dgv;
            if (dgv == null) return;
            g.Clear(SystemColors.Control);
            foreach (var b in ShownBands())
            {
                Rectangle r = Rectangle.Empty;
                foreach (var c in b.Columns)
                {
                    if (!c.Visible || c.dgvColumn == null || c.dgvColumn.DataGridView != dgv) continue;
                    var cr = dgv.GetColumnDisplayRectangle(c.dgvColumn.Index, false);
                    if (cr.Width > 0) r = r.IsEmpty ? cr : Rectangle.Union(r, cr);
                }
                if (r.IsEmpty) continue;
                var rect = new Rectangle(r.X, 0, r.Width - 1, GridControl.bandHeader.Height - 1);
                g.DrawRectangle(SystemPens.ControlDark, rect);
                TextRenderer.DrawText(g, b.Caption, dgv.Font, rect, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

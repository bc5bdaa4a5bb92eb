// Stand-in for DevExpress (DevExpress.XtraGrid, .Columns, .Views.Base, .Views.Grid, .Views.BandedGrid): a grid
// control showing its view's rows in a DataGridView, written from the plug-in's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat ?? ""; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>Sum or count over the view's rows.</summary>
        internal object Compute(GridView view)
        {
            // Every summary type other than Count is summed in this stub, unlike DevExpress, which
            // computes Min, Max and Average for those types and shows nothing for None.
            if (SummaryType == SummaryItemType.Count) return view.RowCount;
            decimal sum = 0;
            for (int i = 0; i < view.RowCount; i++)
            {
                object v = view.GetRowCellValue(i, FieldName);
                if (v == null || v is DBNull) continue;
                try { sum += Convert.ToDecimal(v); } catch (Exception) { }
            }
            return sum;
        }

        internal string Text(GridView view) => FormatInfo.FormatValue(Compute(view), DisplayFormat);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridSummaryItemCollection : List<GridSummaryItem>
    {
        internal Action changed;
        public new void AddRange(IEnumerable<GridSummaryItem> items) { base.AddRange(items); changed?.Invoke(); }
    }

    public class ViewCollection : List<BaseView>
    {
        public new void AddRange(IEnumerable<BaseView> views) { base.AddRange(views); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> items) { base.AddRange(items); }
    }

    /// <summary>The grid control: a DataGridView (plus band header and summary footer) showing MainView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly GridDataGridView dgv;
        internal readonly Panel bandHeader, footer;
        private object _dataSource;
        private BaseView _mainView;
        private int _init;

        public GridControl()
        {
            dgv = new GridDataGridView(this);
            bandHeader = new Panel { Dock = DockStyle.Top, Height = 20, Visible = false };
            footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
            bandHeader.Paint += (s, e) => (MainView as BandedGridView)?.PaintBands(e.Graphics);
            footer.Paint += (s, e) => (MainView as GridView)?.PaintFooter(e.Graphics);
            Controls.Add(dgv);
            Controls.Add(bandHeader);
            Controls.Add(footer);
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; (MainView as GridView)?.Bind(); }
        }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                (value as GridView)?.Bind();
            }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }

        /// <summary>Writes MainView's visible columns and rows to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath) => (MainView as GridView)?.ExportToXlsx(filePath);

        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); dgv.ContextMenuStrip = ContextMenuStrip; }

        internal void RaiseMouseDoubleClick(MouseEventArgs e) =>
            OnMouseDoubleClick(new MouseEventArgs(e.Button, e.Clicks, e.X + dgv.Left, e.Y + dgv.Top, e.Delta));

        internal bool Initializing => _init > 0;
        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; (MainView as GridView)?.Bind(); }
    }

    /// <summary>The DataGridView inside GridControl: shows the view's rows, raises the view's KeyDown, never edits itself.</summary>
    internal class GridDataGridView : DataGridView
    {
        private readonly GridControl grid;
        public GridDataGridView(GridControl g)
        {
            grid = g;
            Dock = DockStyle.Fill;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            // a binding context of its own: rows are there even before the form is shown
            BindingContext = new BindingContext();
        }

        GridView View => grid.MainView as GridView;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            View?.RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F2) { View?.ShowEditor(); e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        internal DataGridViewCell cellAtMouseDown;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            cellAtMouseDown = CurrentCell;
            // Ctrl-click toggles the clicked cell and keeps the others: mono's bound DataGridView clears the selection
            // when a click moves the binding position to another row, then toggles the clicked cell off.
            var hit = HitTest(e.X, e.Y);
            var kept = (ModifierKeys & Keys.Control) != 0 && MultiSelect && SelectionMode == DataGridViewSelectionMode.CellSelect && hit.Type == DataGridViewHitTestType.Cell
                ? SelectedCells.Cast<DataGridViewCell>().ToList() : null;
            base.OnMouseDown(e);
            if (kept == null) return;
            var cell = Rows[hit.RowIndex].Cells[hit.ColumnIndex];
            foreach (var c in kept) c.Selected = c != cell;
            cell.Selected = !kept.Contains(cell);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            if (View != null && View.IsEditing && (k == Keys.Enter || k == Keys.Escape))
            {
                if (k == Keys.Enter) View.CloseEditor(); else View.HideEditor();
                Focus();
                return true;
            }
            if (k == Keys.Enter && View != null)
            {
                View.RaiseKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            grid.RaiseMouseDoubleClick(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        /// <summary>
        /// AllowSort is only stored: the stub's columns always sort on a header click, while
        /// DevExpress stops a column from sorting when its AllowSort is False.
        /// </summary>
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// The filter options here, and FilterMode, are only stored, so the stub offers no column
        /// filtering, while DevExpress shows filter buttons in the headers and an auto filter row
        /// when these allow it.
        /// </summary>
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column of a view: FieldName, Caption, visibility, display format, in-cell editor, summaries.</summary>
    public class GridColumn
    {
        private string _caption = "", _fieldName = "";
        private int _visibleIndex = -1, _width = 75;
        internal GridView View;
        internal DataGridViewColumn dgvColumn;

        public GridColumn() { Summary.changed = () => View?.Changed(); }

        public string Name { get; set; }
        public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; View?.Changed(); } }
        public string Caption { get => _caption; set { _caption = value ?? ""; View?.Changed(); } }
        public int Width { get => _width; set { _width = value; View?.Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();
        public ColumnFilterMode FilterMode { get; set; }

        /// <summary>Shown when VisibleIndex >= 0; setting Visible true puts the column last.</summary>
        public bool Visible
        {
            get => _visibleIndex >= 0;
            set { if (value == Visible) return; VisibleIndex = value ? int.MaxValue : -1; }
        }

        public int VisibleIndex
        {
            get => _visibleIndex;
            set { if (View != null) View.MoveColumn(this, value); else _visibleIndex = value < 0 ? -1 : Math.Min(value, 1000); }
        }

        /// <summary>The footer text: the column's summaries (sum, count) over the view's rows.</summary>
        public string SummaryText => View?.SummaryText(this) ?? "";

        internal void SetVisibleIndexRaw(int i) => _visibleIndex = i;
        internal string HeaderText => string.IsNullOrEmpty(_caption) ? _fieldName : _caption;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> list = new List<GridColumn>();
        private readonly GridView view;
        internal GridColumnCollection(GridView v) { view = v; }

        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        /// <summary>The column with this FieldName (any case), else the one with this Name, else null.</summary>
        public GridColumn this[string fieldName] =>
            list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
            ?? list.FirstOrDefault(c => string.Equals(c.Name, fieldName, StringComparison.OrdinalIgnoreCase));

        public void Add(GridColumn c) => AddRange(new[] { c });
        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns)
            {
                if (list.Contains(c)) continue;
                list.Add(c);
                c.View = view;
            }
            view.NormalizeVisibleIndexes();
            view.Changed();
        }
        internal void Clear() { list.Clear(); }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _grid;
        internal int initCount;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => _grid;
            set { _grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; OnEndInit(); }
        internal virtual void OnEndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

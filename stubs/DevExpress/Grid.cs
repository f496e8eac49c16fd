// DevExpress stand-in: the data grid (GridControl, GridView, GridColumn) on a System.Windows.Forms DataGridView, written from ValvoFen's callers. It is not DevExpress.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}

namespace DevExpress.XtraGrid
{
    // The grid: a find panel above, the rows of its MainView in a DataGridView, and the embedded navigator below.
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        /// <summary>
        /// The stub has no new item row: no row ever gets this handle, and FocusedRowHandle ignores
        /// it. DevExpress shows such a row when the view's NewItemRowPosition is Top or Bottom.
        /// </summary>
        public const int NewItemRowHandle = int.MinValue + 1;

        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Panel FindPanel = new Panel { Dock = DockStyle.Top, Height = 28, Visible = false };
        internal readonly TextBox FindBox = new TextBox { Name = "findTextBox" };
        internal readonly FlowLayoutPanel Navigator = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 28, Visible = false, Name = "embeddedNavigator" };
        internal readonly Label NavigatorText = new Label { AutoSize = true, Margin = new Padding(8, 7, 3, 0) };
        readonly Timer findTimer = new Timer();
        object dataSource;
        BaseView mainView;
        internal bool Initializing;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.RowHeadersWidth = 24;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.CellValueNeeded += (s, e) => View?.OnCellValueNeeded(e);
            Grid.CellValuePushed += (s, e) => View?.OnCellValuePushed(e);
            Grid.CurrentCellChanged += (s, e) => View?.OnCurrentCellChanged();
            Grid.ColumnHeaderMouseClick += (s, e) => View?.OnColumnHeaderMouseClick(e);
            Grid.DataError += (s, e) => { e.ThrowException = false; try { Grid.CancelEdit(); } catch (Exception) { } };
            Grid.DoubleClick += (s, e) => mainView?.RaiseDoubleClick(e);
            Grid.KeyDown += (s, e) => mainView?.RaiseKeyDown(e);
            Grid.HandleCreated += (s, e) => View?.SyncCurrentCell();
            Grid.VisibleChanged += (s, e) => View?.SyncCurrentCell();
            Controls.Add(Grid);

            var findLabel = new Label { Text = "Find", AutoSize = true, Location = new Point(4, 7) };
            FindBox.Location = new Point(40, 3);
            FindBox.Width = 200;
            var clear = new Button { Text = "Clear", Location = new Point(246, 2), Size = new Size(60, 23) };
            clear.Click += (s, e) => { FindBox.Text = ""; ApplyFind(); };
            FindPanel.Controls.AddRange(new Control[] { findLabel, FindBox, clear });
            Controls.Add(FindPanel);
            findTimer.Tick += (s, e) => ApplyFind();
            FindBox.TextChanged += (s, e) => { findTimer.Stop(); findTimer.Interval = Math.Max(1, (MainView as ColumnView)?.OptionsFind.FindDelay ?? 1000); findTimer.Start(); };
            FindBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { ApplyFind(); e.SuppressKeyPress = true; }
                else if (e.KeyCode == Keys.Down) { ApplyFind(); Grid.Focus(); e.Handled = true; }
            };

            // This stub's navigator has only these six buttons. The DevExpress embedded navigator
            // also has previous-page, next-page, edit, end-edit and cancel-edit buttons.
            foreach (var b in new[] { ("|<", "navigatorFirst"), ("<", "navigatorPrev"), (">", "navigatorNext"), (">|", "navigatorLast"), ("+", "navigatorAppend"), ("-", "navigatorRemove") })
            {
                var btn = new Button { Text = b.Item1, Name = b.Item2, Size = new Size(30, 23), Margin = new Padding(2) };
                btn.Click += (s, e) => (MainView as ColumnView)?.Navigate(((Control)s).Name);
                Navigator.Controls.Add(btn);
            }
            Navigator.Controls.Add(NavigatorText);
            Controls.Add(Navigator);
        }

        ColumnView View => mainView as ColumnView;

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                View?.ApplyOptions();
                View?.Bind();
            }
        }

        // A DataTable, a DataView, a DataSet, a BindingSource (DataSource + DataMember) or null.
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is BindingSource oldBs) { oldBs.DataSourceChanged -= OnBindingSourceChanged; oldBs.DataMemberChanged -= OnBindingSourceChanged; }
                dataSource = value;
                if (value is BindingSource bs) { bs.DataSourceChanged += OnBindingSourceChanged; bs.DataMemberChanged += OnBindingSourceChanged; }
                if (mainView == null && !Initializing) MainView = new GridView();
                View?.Bind();
            }
        }

        void OnBindingSourceChanged(object sender, EventArgs e) => View?.Bind();

        bool useEmbeddedNavigator;
        public bool UseEmbeddedNavigator
        {
            get => useEmbeddedNavigator;
            set => Navigator.Visible = useEmbeddedNavigator = value;
        }

        public void ExportToXlsx(string filePath) => mainView?.ExportToXlsx(filePath);

        // DataGridView changes asked for while it commits an edit are made once it has finished.
        internal void Later(Action action)
        {
            if (Grid.IsHandleCreated) Grid.BeginInvoke(action); else action();
        }

        internal void StopFindTimer() => findTimer.Stop();

        internal void ApplyFind()
        {
            findTimer.Stop();
            View?.ApplyFindFilter(FindBox.Text);
        }

        public void BeginInit() => Initializing = true;

        public void EndInit()
        {
            Initializing = false;
            if (mainView == null) MainView = new GridView();
            View?.Bind();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) findTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridSummaryItem
    {
        public Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(Data.SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            ShowInGroupColumnFooter = showInGroupColumnFooter;
            DisplayFormat = displayFormat;
        }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
    }

    // One column of a view, bound to the data by FieldName.
    public class GridColumn : Component
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        internal ColumnView View;
        internal DataGridViewColumn GridColumnUI;

        public GridColumn() { OptionsColumn.Changed = Changed; }

        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.RebuildColumns(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// Stored only: the stub makes no group rows, so nothing reads this, unlike DevExpress,
        /// which formats group row values with it.
        /// </summary>
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public int Width { get => width; set { width = value; Changed(); } }

        public bool Visible
        {
            get => visible;
            set
            {
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Where(c => c.visible).Select(c => c.visibleIndex + 1).DefaultIfEmpty(0).Max();
                if (!value) visibleIndex = -1;
                visible = value;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }

        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; View?.RebuildColumns(); } }

        internal string DisplayCaption => string.IsNullOrEmpty(caption) ? fieldName : caption;

        void Changed() => View?.ApplyColumns();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        // A column by its FieldName (or else its Name); null when there is none.
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);

        internal void AddUnbuilt(GridColumn column) { column.View = view; Items.Add(column); }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) { c.View = view; Items.Add(c); }
            view.RebuildColumns();
        }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.RebuildColumns(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.RebuildColumns(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.RebuildColumns(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool editable = true;
        DefaultBoolean allowDeleteRows = DefaultBoolean.Default;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        /// <summary>
        /// Read only by the navigator's append button in this stub. DevExpress also uses it for the
        /// view's new item row, which the stub does not have.
        /// </summary>
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get => allowDeleteRows; set { allowDeleteRows = value; Changed?.Invoke(); } }
    }

    public class ColumnViewOptionsFind
    {
        internal Action Changed;
        bool alwaysVisible;
        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; Changed?.Invoke(); } }
        public int FindDelay { get; set; } = 1000;
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        internal bool Initializing;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        public virtual int RowCount => 0;

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        // Writes the visible columns (captions, then the rows shown) to an .xlsx file.
        public virtual void ExportToXlsx(string filePath) { }

        public void BeginInit() => Initializing = true;
        public void EndInit() { Initializing = false; (this as ColumnView)?.Bind(); }
    }

    // The rows of the data source (a DataView over its table: find filter and sort applied), shown in the grid's DataGridView in virtual mode.
    // A row handle is the index of a row in that DataView, 0..RowCount-1.
    public abstract class ColumnView : BaseView
    {
        internal DataView Data;
        string findText = "";
        int focused = GridControl.InvalidRowHandle;
        bool syncing, inCellValueChanged, rebuilding, committing, uiPending, uiPendingRebuild;
        DataGridView grid => GridControl?.MainView == this ? GridControl.Grid : null;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.Changed = ApplyColumns;
            OptionsFind.Changed = ApplyOptions;
            OptionsSelection.Changed = ApplyOptions;
        }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler ColumnFilterChanged;

        public override int RowCount => Data?.Count ?? 0;
        public int DataRowCount => RowCount;

        public int FocusedRowHandle
        {
            get => focused;
            // Only InvalidRowHandle or a handle from 0 to RowCount-1 is taken; any other value,
            // NewItemRowHandle included, leaves the focus as it is. For example, with 3 rows,
            // setting 5 does nothing.
            set { if (value == GridControl.InvalidRowHandle || (value >= 0 && value < RowCount)) SetFocus(value, true); }
        }

        public string FindFilterText => findText;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (Data == null || rowHandle < 0 || rowHandle >= Data.Count || fieldName == null || !Data.Table.Columns.Contains(fieldName)) return null;
            return Data[rowHandle][fieldName];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column?.FieldName);

        // The focused row's DataRowView, or null.
        public object GetFocusedRow() => Data != null && focused >= 0 && focused < Data.Count ? Data[focused] : null;

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focused, column?.FieldName, value);

        // Writes the value into the DataRow at once (EndEdit), so that the bound DataTable holds it, and raises CellValueChanged.
        void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (Data == null || rowHandle < 0 || rowHandle >= Data.Count || fieldName == null || !Data.Table.Columns.Contains(fieldName)) return;
            var row = Data[rowHandle];
            row.BeginEdit();
            row[fieldName] = value ?? DBNull.Value;
            row.EndEdit();
            grid?.Invalidate();
            RaiseCellValueChanged(rowHandle, Columns[fieldName], value);
        }

        public void ShowFindPanel()
        {
            if (GridControl == null) return;
            GridControl.FindPanel.Visible = true;
            GridControl.FindBox.Focus();
        }

        // Filters the rows shown to those with the text in a visible column, as typing in the find panel does.
        public void ApplyFindFilter(string text)
        {
            findText = text ?? "";
            if (GridControl != null && GridControl.FindBox.Text != findText) GridControl.FindBox.Text = findText;
            GridControl?.StopFindTimer();
            if (Data == null) return;
            Data.RowFilter = FindExpression();
            ResetRows(true);
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        string FindExpression()
        {
            if (findText.Trim() == "") return "";
            var like = new System.Text.StringBuilder();
            foreach (char ch in findText.Trim())
                like.Append(ch == '\'' ? "''" : ch == '[' || ch == ']' || ch == '*' || ch == '%' ? "[" + ch + "]" : ch.ToString());
            var fields = Columns.Where(c => c.Visible && Data.Table.Columns.Contains(c.FieldName)).Select(c => c.FieldName).ToList();
            if (fields.Count == 0) fields = Data.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            return string.Join(" OR ", fields.Select(f => "CONVERT([" + f.Replace("]", "\\]") + "], 'System.String') LIKE '%" + like + "%'"));
        }

        static DataTable ResolveTable(object source, string member)
        {
            switch (source)
            {
                case BindingSource bs: return ResolveTable(bs.DataSource, bs.DataMember);
                case DataSet ds: return string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[member];
                case DataTable t: return t;
                case DataView v: return v.Table;
                default: return null;
            }
        }

        // Binds the view to its grid's DataSource: a fresh DataView over the table; columns made from the table when the view has none.
        internal void Bind()
        {
            if (GridControl == null || GridControl.MainView != this || Initializing || GridControl.Initializing) return;
            if (Data != null) Data.ListChanged -= OnListChanged;
            var table = ResolveTable(GridControl.DataSource, null);
            Data = table == null ? null : new DataView(table);
            if (Data != null)
            {
                if (Columns.Count == 0)
                {
                    int i = 0;
                    foreach (DataColumn dc in table.Columns)
                        Columns.AddUnbuilt(new GridColumn { FieldName = dc.ColumnName, Name = "col" + dc.ColumnName, VisibleIndex = i++ });
                }
                Data.RowFilter = FindExpression();
                Data.ListChanged += OnListChanged;
            }
            RebuildColumns(true);
        }

        internal void RebuildColumns(bool focusFirst = false)
        {
            if (grid == null || Initializing || GridControl.Initializing) return;
            if (committing) { uiPending = uiPendingRebuild = true; ResetRows(focusFirst); return; }
            syncing = rebuilding = true;
            try
            {
                grid.Columns.Clear();
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).Concat(Columns.Where(c => !c.Visible)))
                {
                    var type = Data != null && Data.Table.Columns.Contains(c.FieldName) ? Data.Table.Columns[c.FieldName].DataType : typeof(string);
                    // Only a RepositoryItemComboBox gets an editor of its own here. Any other
                    // ColumnEdit leaves the column as a plain text or check box column, unlike
                    // DevExpress, which edits and shows the cell with that repository item.
                    DataGridViewColumn ui = c.ColumnEdit is RepositoryItemComboBox combo ? new ComboEditColumn(combo)
                        : type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    ui.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    ui.ValueType = type;
                    ui.SortMode = DataGridViewColumnSortMode.Programmatic;
                    c.GridColumnUI = ui;
                    grid.Columns.Add(ui);
                }
            }
            finally { syncing = false; }
            ApplyColumns();
            rebuilding = false;
            ResetRows(focusFirst);
        }

        internal void ApplyColumns()
        {
            if (grid == null || Initializing || GridControl.Initializing) return;
            if (committing) { uiPending = uiPendingRebuild = true; return; }
            bool autoWidth = (this as GridView)?.OptionsView.ColumnAutoWidth ?? true;
            grid.AutoSizeColumnsMode = autoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in Columns)
            {
                var ui = c.GridColumnUI;
                if (ui == null || ui.DataGridView != grid) continue;
                ui.HeaderText = c.DisplayCaption;
                ui.Visible = c.Visible;
                ui.ReadOnly = !(OptionsBehavior.Editable && c.OptionsColumn.AllowEdit);
                if (autoWidth) ui.FillWeight = Math.Max(1, c.Width); else ui.Width = Math.Max(5, c.Width);
                var format = c.DisplayFormat.FormatString ?? "";
                if (format.StartsWith("{0:") && format.EndsWith("}")) format = format.Substring(3, format.Length - 4);
                ui.DefaultCellStyle.Format = c.DisplayFormat.FormatType == FormatType.None ? "" : format;
            }
            // Mono's DataGridView does not honour DisplayIndex changes: the columns are added in display order, and added anew when it changes.
            var shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            if (!rebuilding && !shown.SequenceEqual(VisibleColumns().Select(c => c.GridColumnUI))) { RebuildColumns(false); return; }
            var remove = GridControl.Navigator.Controls["navigatorRemove"];
            if (remove != null) remove.Enabled = OptionsBehavior.AllowDeleteRows != DefaultBoolean.False;
        }

        internal void ApplyOptions()
        {
            if (grid == null) return;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            if (OptionsFind.AlwaysVisible) GridControl.FindPanel.Visible = true;
        }

        // Shows Data's rows in the grid and keeps the focus on a row that exists (the first one when told).
        void ResetRows(bool focusFirst)
        {
            UpdateGridRows();
            int n = RowCount;
            int h = n == 0 ? GridControl.InvalidRowHandle : focusFirst || focused < 0 ? 0 : Math.Min(focused, n - 1);
            SetFocus(h, true);
            UpdateNavigatorText();
        }

        void UpdateGridRows()
        {
            if (grid == null) return;
            if (committing) { uiPending = true; return; }
            int n = grid.ColumnCount == 0 ? 0 : RowCount;
            syncing = true;
            try
            {
                if (grid.RowCount != n)
                {
                    if (grid.IsCurrentCellInEditMode && n < grid.RowCount) grid.CancelEdit();
                    grid.RowCount = n;
                }
                grid.Invalidate();
            }
            catch (Exception) { }
            finally { syncing = false; }
        }

        void FlushUi()
        {
            if (!uiPending) return;
            uiPending = false;
            if (uiPendingRebuild) { uiPendingRebuild = false; RebuildColumns(false); }
            else { UpdateGridRows(); SyncCurrentCell(); }
        }

        void SetFocus(int handle, bool moveGrid)
        {
            int prev = focused;
            focused = handle;
            if (moveGrid) SyncCurrentCell();
            UpdateNavigatorText();
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        internal void SyncCurrentCell()
        {
            if (grid == null || syncing) return;
            if (committing) { uiPending = true; return; }
            syncing = true;
            try
            {
                if (focused < 0 || focused >= grid.RowCount) { if (grid.RowCount == 0) grid.CurrentCell = null; }
                else
                {
                    var col = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                    int ci = grid.CurrentCell != null && grid.Columns[grid.CurrentCell.ColumnIndex].Visible ? grid.CurrentCell.ColumnIndex : col?.Index ?? -1;
                    if (ci >= 0 && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != focused)) grid.CurrentCell = grid.Rows[focused].Cells[ci];
                }
            }
            catch (Exception) { }
            finally { syncing = false; }
        }

        internal void OnCurrentCellChanged()
        {
            if (syncing || grid.CurrentCell == null) return;
            int h = grid.CurrentCell.RowIndex;
            if (h != focused && h < RowCount) SetFocus(h, false);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var t = e.ListChangedType;
            if (t == ListChangedType.ItemAdded || t == ListChangedType.ItemDeleted || t == ListChangedType.Reset) ResetRows(false);
            else if (!committing) grid?.Invalidate();
        }

        internal void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var c = Columns.FirstOrDefault(x => x.GridColumnUI == grid.Columns[e.ColumnIndex]);
            var v = c == null ? null : GetRowCellValue(e.RowIndex, c.FieldName);
            e.Value = v is DBNull && grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)false : v;
        }

        // The DataGridView commits an edited cell: the value goes into the DataRow at once, then CellValueChanged.
        internal void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            committing = true;
            try { PushValue(e); }
            finally { committing = false; }
            if (uiPending) GridControl.Later(FlushUi);
        }

        void PushValue(DataGridViewCellValueEventArgs e)
        {
            var c = Columns.FirstOrDefault(x => x.GridColumnUI == grid.Columns[e.ColumnIndex]);
            if (c == null || Data == null || e.RowIndex >= Data.Count || !Data.Table.Columns.Contains(c.FieldName)) return;
            var row = Data[e.RowIndex];
            var type = Data.Table.Columns[c.FieldName].DataType;
            object value = e.Value == null || (e.Value is string s && s == "" && type != typeof(string)) ? DBNull.Value : e.Value;
            try
            {
                if (!(value is DBNull) && value.GetType() != type) value = Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture);
                row.BeginEdit();
                row[c.FieldName] = value;
                row.EndEdit();
                grid.Rows[e.RowIndex].ErrorText = "";
            }
            catch (Exception ex)
            {
                row.CancelEdit();
                grid.Rows[e.RowIndex].ErrorText = ex.Message;
                return;
            }
            RaiseCellValueChanged(e.RowIndex, c, value);
        }

        void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            if (inCellValueChanged) return;
            inCellValueChanged = true;
            try { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value)); }
            finally { inCellValueChanged = false; }
        }

        internal void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            var c = Columns.FirstOrDefault(x => x.GridColumnUI == grid.Columns[e.ColumnIndex]);
            if (c == null || Data == null || !Data.Table.Columns.Contains(c.FieldName)) return;
            var focusedRow = GetFocusedRow() as DataRowView;
            bool asc = grid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection != SortOrder.Ascending;
            foreach (DataGridViewColumn col in grid.Columns) col.HeaderCell.SortGlyphDirection = SortOrder.None;
            grid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = asc ? SortOrder.Ascending : SortOrder.Descending;
            Data.Sort = "[" + c.FieldName.Replace("]", "\\]") + "]" + (asc ? " ASC" : " DESC");
            for (int i = 0; focusedRow != null && i < Data.Count; i++)
                if (Data[i].Row == focusedRow.Row) { SetFocus(i, true); break; }
        }

        // The embedded navigator's buttons.
        internal void Navigate(string button)
        {
            int n = RowCount;
            switch (button)
            {
                case "navigatorFirst": if (n > 0) SetFocus(0, true); break;
                case "navigatorPrev": if (focused > 0) SetFocus(focused - 1, true); break;
                case "navigatorNext": if (focused >= 0 && focused < n - 1) SetFocus(focused + 1, true); break;
                case "navigatorLast": if (n > 0) SetFocus(n - 1, true); break;
                case "navigatorAppend":
                    if (Data == null || OptionsBehavior.AllowAddRows == DefaultBoolean.False || !OptionsBehavior.Editable) return;
                    Data.Table.Rows.Add(Data.Table.NewRow());
                    SetFocus(RowCount - 1, true);
                    break;
                case "navigatorRemove":
                    if (Data == null || focused < 0 || focused >= n || OptionsBehavior.AllowDeleteRows == DefaultBoolean.False) return;
                    int h = focused;
                    var row = Data[h];
                    row.Delete();
                    (this as GridView)?.RaiseRowDeleted(new Data.RowDeletedEventArgs(h, row));
                    break;
            }
        }

        void UpdateNavigatorText()
        {
            if (GridControl != null) GridControl.NavigatorText.Text = "Record " + (focused >= 0 ? focused + 1 : 0) + " of " + RowCount;
        }

        // The visible columns in display order, for export.
        internal GridColumn[] VisibleColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToArray();
    }

    // A text cell whose editor is a drop-down combo over a RepositoryItemComboBox's Items (typed text is kept too).
    class ComboEditColumn : DataGridViewColumn
    {
        internal RepositoryItemComboBox Item;
        public ComboEditColumn(RepositoryItemComboBox item) : base(new ComboEditCell()) { Item = item; }
        public ComboEditColumn() : this(new RepositoryItemComboBox()) { }
        public override object Clone() { var c = (ComboEditColumn)base.Clone(); c.Item = Item; return c; }
    }

    // Mono's DataGridViewTextBoxCell puts its own TextBox in as the editor, so this cell derives from DataGridViewCell and draws its text itself.
    class ComboEditCell : DataGridViewCell
    {
        public override Type EditType => typeof(ComboEditingControl);
        public override Type FormattedValueType => typeof(string);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl is ComboEditingControl box)
            {
                box.Items.Clear();
                if (OwningColumn is ComboEditColumn col) foreach (var i in col.Item.Items) box.Items.Add(i);
                box.Text = initialFormattedValue as string ?? "";
                box.EditingControlValueChanged = false;
            }
        }

        public override void DetachEditingControl()
        {
            if (DataGridView?.EditingControl is ComboEditingControl box) box.Visible = false;
        }

        public override bool KeyEntersEditMode(KeyEventArgs e) => char.IsLetterOrDigit((char)e.KeyCode) || e.KeyCode == Keys.Space || e.KeyCode == Keys.F4;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue,
            string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0 && formattedValue != null)
            {
                var color = (cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionForeColor : cellStyle.ForeColor;
                TextRenderer.DrawText(graphics, formattedValue.ToString(), cellStyle.Font, new Rectangle(cellBounds.X + 2, cellBounds.Y, cellBounds.Width - 4, cellBounds.Height - 1), color,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }

    class ComboEditingControl : ComboBox, IDataGridViewEditingControl
    {
        public ComboEditingControl() { DropDownStyle = ComboBoxStyle.DropDown; }
        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get => Text; set => Text = value as string ?? ""; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursors.Default;
        public bool RepositionEditingControlOnValueChange => false;
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) { Font = style.Font; }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;
        public void PrepareEditingControlForEdit(bool selectAll) { Focus(); if (selectAll) SelectAll(); }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: return true;
                case Keys.Up: case Keys.Down: return DroppedDown || (keyData & Keys.Alt) != 0;
                case Keys.F4: return true;
                default: return !dataGridViewWantsInputKey;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        internal Action Changed;
        bool columnAutoWidth = true;
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; Changed?.Invoke(); } }
        /// <summary>
        /// Stored only: the stub draws no footer, unlike DevExpress, which shows a footer panel
        /// under the rows when this is true.
        /// </summary>
        public bool ShowFooter { get; set; }
        /// <summary>
        /// Stored only: the stub has no group panel or grouping, unlike DevExpress, which shows the
        /// panel for dragging column headers to group by when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : ColumnView
    {
        public GridView() { OptionsView.Changed = ApplyColumns; }
        public GridView(GridControl gridControl) : this() { GridControl = gridControl; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>
        /// The items are kept but never computed or shown, since the stub makes no group rows.
        /// DevExpress shows them in group rows or group footers.
        /// </summary>
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        /// <summary>
        /// In this stub, only the navigator's remove button raises it. DevExpress also raises it
        /// when rows are deleted through the view, such as by DeleteRow.
        /// </summary>
        public event Data.RowDeletedEventHandler RowDeleted;
        internal void RaiseRowDeleted(Data.RowDeletedEventArgs e) => RowDeleted?.Invoke(this, e);

        // Which row and column lie under a point of the GridControl.
        public ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new ViewInfo.GridHitInfo { HitPoint = pt };
            if (GridControl == null) return info;
            var g = GridControl.Grid;
            var hit = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            if (hit.RowIndex >= 0 && hit.RowIndex < RowCount) info.RowHandle = hit.RowIndex;
            if (hit.ColumnIndex >= 0) info.Column = Columns.FirstOrDefault(c => c.GridColumnUI == g.Columns[hit.ColumnIndex]);
            info.InColumnPanel = hit.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }

        public override void ExportToXlsx(string filePath)
        {
            var cols = VisibleColumns();
            var rows = Enumerable.Range(0, RowCount).Select(i => cols.Select(c => GetRowCellValue(i, c.FieldName)).ToArray());
            XlsxWriter.Write(filePath, cols.Select(c => c.DisplayCaption).ToArray(), rows);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InColumnPanel { get; internal set; }
        public bool InRow => RowHandle != GridControl.InvalidRowHandle;
        public bool InRowCell => InRow && Column != null;
    }
}

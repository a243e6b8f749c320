// Stand-in for DevExpress XtraGrid (GridControl, GridView, columns): outside code that can't be had
// here. GridControl is a UserControl hosting a DataGridView that shows the rows of DataSource in the
// view's visible columns; it re-reads them on RefreshDataSource/RefreshData, filters through an
// auto-filter row of text boxes, groups the rows by one column (GroupIndex, or the column header's context
// menu) under group rows that show the view's Count group summaries, saves and restores the column layout
// as XML, opens a column chooser and exports the shown data rows to .xlsx (DocumentFormat.OpenXml).
// No sorting UI.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// The stub's auto-filter row never reads this condition. Every filter here keeps the rows
        /// whose cell text contains the typed text, ignoring case, while DevExpress applies the
        /// chosen condition.
        /// </summary>
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn : Component
    {
        private bool _visible;
        private int _visibleIndex = -1, _width = 75, _groupIndex = -1;
        private string _caption;
        internal GridView View;
        internal string FilterText = "";

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get => string.IsNullOrEmpty(_caption) ? FieldName : _caption; set { _caption = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public int GroupIndex { get => _groupIndex; set { if (_groupIndex == value) return; _groupIndex = value; Changed(); } }
        public int Width { get => _width; set { _width = value; Changed(); } }

        /// <summary>True when the column is shown (VisibleIndex >= 0).</summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                if (_visible == value) return;
                _visible = value;
                _visibleIndex = value ? (View?.Columns.Where(c => c != this).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() ?? -1) + 1 : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => _visibleIndex;
            set { _visibleIndex = value; _visible = value >= 0; Changed(); }
        }

        private void Changed() => View?.OnColumnsChanged();
        internal string Format => !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString : ColumnEdit?.Format ?? "";
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        protected override void InsertItem(int index, GridColumn item) { item.View = _view; base.InsertItem(index, item); _view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); _view.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); _view.OnColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
    }

    /// <summary>Columns by index; null outside the range.</summary>
    public class GridColumnReadOnlyCollection
    {
        private readonly List<GridColumn> _list;
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { _list = columns.ToList(); }
        public int Count => _list.Count;
        public GridColumn this[int index] => index >= 0 && index < _list.Count ? _list[index] : null;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus, DataRowFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsBehavior
    {
        private readonly GridView _view;
        private bool _editable = true;
        internal GridOptionsBehavior(GridView view) { _view = view; }
        public bool Editable { get => _editable; set { _editable = value; _view.OnColumnsChanged(); } }
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class GridOptionsView
    {
        private readonly GridView _view;
        private bool _autoFilterRow;
        internal GridOptionsView(GridView view) { _view = view; }
        public bool ShowAutoFilterRow { get => _autoFilterRow; set { _autoFilterRow = value; _view.OnColumnsChanged(); } }
        /// <summary>
        /// These options are only stored in this stub and nothing draws a footer, group panel or
        /// group footer, whatever their values, while DevExpress shows or hides those parts by
        /// them.
        /// </summary>
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public GridGroupSummaryItem Add()
        {
            var item = new GridGroupSummaryItem();
            Add(item);
            return item;
        }
    }

    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        private Form _customization;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsView = new GridOptionsView(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        /// <summary>
        /// This is only stored; the stub's table always uses its own full-row selection, unlike
        /// DevExpress, which draws the focus rectangle by this style.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>
        /// Entries added here never sort the rows in this stub, since nothing reads this list,
        /// while DevExpress orders the view by them.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridColumnReadOnlyCollection GroupedColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex));
        public event CustomSummaryExistEventHandler CustomSummaryExists;
        /// <summary>Raised after an edit in a cell has been written to the row.</summary>
        public event CellValueChangedEventHandler CellValueChanged;
        internal void OnCellValueChanged(int row, GridColumn column, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, column, value));

        /// <summary>The group row's summaries: each Count item that CustomSummaryExists lets show, through its DisplayFormat.</summary>
        internal string GroupSummaryText(int count) => string.Concat(GroupSummary.Where(s =>
        {
            // The level passed is always 0 here, and only Count items get a value; DevExpress
            // raises this for each group level and also computes Sum, Average, Min, Max and custom
            // summaries.
            var e = new CustomSummaryExistEventArgs(s, 0);
            CustomSummaryExists?.Invoke(this, e);
            return e.Exists && s.SummaryType == SummaryItemType.Count;
        }).Select(s => FormatInfo.Format(count, s.DisplayFormat)));

        internal void OnColumnsChanged() { if (GridControl?.MainView == this) GridControl.Rebuild(false); }

        /// <summary>The bound object of the focused row, null when none.</summary>
        public object GetFocusedRow() => GridControl?.FocusedObject;
        public int FocusedRowHandle { get => GridControl?.FocusIndex ?? InvalidRowHandle; set => GridControl?.SetFocus(value); }
        public int RowCount => GridControl?.ShownRows.Count ?? 0;
        public void RefreshData() => GridControl?.Rebuild(true);

        /// <summary>Writes each column's FieldName, Visible, VisibleIndex and Width as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // Only each column's field name, visibility, order and width are written, so grouping,
            // filters and sorting are lost on restore, unlike a DevExpress layout, which stores
            // them too.
            var doc = new XDocument(new XElement("GridLayout",
                Columns.Select(c => new XElement("Column",
                    new XAttribute("FieldName", c.FieldName ?? ""), new XAttribute("Visible", c.Visible),
                    new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))));
            doc.Save(stream);
        }

        /// <summary>Reads the XML of SaveLayoutToStream back onto the columns with the same FieldName.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = XDocument.Load(stream);
            foreach (var e in doc.Root.Elements("Column"))
            {
                var column = Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                if (column == null) continue;
                column.Width = (int)e.Attribute("Width");
                column.VisibleIndex = (bool)e.Attribute("Visible") ? (int)e.Attribute("VisibleIndex") : -1;
            }
        }

        /// <summary>Shows a small window with a check box per column that shows or hides it.</summary>
        public void ShowCustomization()
        {
            if (_customization != null && !_customization.IsDisposed) { _customization.Activate(); return; }
            var form = new Form
            {
                Name = "Customization", Text = "Kolumny", FormBorderStyle = FormBorderStyle.SizableToolWindow,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, Size = new Size(220, 320)
            };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            foreach (var column in Columns)
            {
                var check = new CheckBox { Text = column.Caption, Name = "check" + column.FieldName, Checked = column.Visible, AutoSize = true, Tag = column };
                check.CheckedChanged += (s, e) => ((GridColumn)((CheckBox)s).Tag).Visible = ((CheckBox)s).Checked;
                panel.Controls.Add(check);
            }
            form.Controls.Add(panel);
            _customization = form;
            form.Show(GridControl?.FindForm());
        }

        /// <summary>Writes the shown table (visible columns' captions, then the shown rows' texts) to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            // The options argument is ignored here. Every cell is written as an inline string with
            // no group rows and no formatting, while DevExpress exports typed values, honours the
            // options and by default keeps the grouping.
            var dir = Path.GetDirectoryName(Path.GetFullPath(filePath));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            var table = GridControl?.GetTable() ?? new List<string[]>();
            using (var doc = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
            {
                var workbook = doc.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                var sheetPart = workbook.AddNewPart<WorksheetPart>();
                var data = new SheetData();
                sheetPart.Worksheet = new Worksheet(data);
                foreach (var line in table)
                    data.Append(new Row(line.Select(t => (OpenXmlElement)new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(t ?? "")) })));
                workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(sheetPart), SheetId = 1, Name = "Sheet" }));
                workbook.Workbook.Save();
            }
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public object Tag { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView _table;
        private readonly Panel _filterPanel;
        private object _dataSource;
        private BaseView _mainView;
        private bool _initializing, _syncing;
        private List<object> _all = new List<object>();
        private List<GridColumn> _shownColumns = new List<GridColumn>();
        private readonly HashSet<RepositoryItem> _watched = new HashSet<RepositoryItem>();
        internal List<object> ShownRows = new List<object>();
        private List<int> _rowOfLine = new List<int>(); // the ShownRows index of each table line, -1 for a group row
        internal int FocusIndex = GridView.InvalidRowHandle;

        public GridControl()
        {
            _table = new DataGridView
            {
                Name = "table", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = false, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, BackgroundColor = SystemColors.Window
            };
            _filterPanel = new Panel { Name = "autoFilterRow", Dock = DockStyle.Top, Height = 22, Visible = false };
            Controls.Add(_table);
            Controls.Add(_filterPanel);
            _table.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && _rowOfLine[e.RowIndex] >= 0) OnDoubleClick(EventArgs.Empty); };
            _table.CurrentCellChanged += (s, e) =>
            {
                if (!_syncing && _table.CurrentCell != null && _rowOfLine[_table.CurrentCell.RowIndex] >= 0) FocusIndex = _rowOfLine[_table.CurrentCell.RowIndex];
            };
            _table.RowPostPaint += (s, e) => // a group row's text across the whole row
            {
                if (e.RowIndex >= _rowOfLine.Count || _rowOfLine[e.RowIndex] >= 0) return;
                e.Graphics.FillRectangle(SystemBrushes.Control, e.RowBounds);
                TextRenderer.DrawText(e.Graphics, (string)_table.Rows[e.RowIndex].Cells[0].Value, _table.Font, e.RowBounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter);
            };
            _table.ColumnHeaderMouseClick += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || !(_table.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
                EventHandler grupuj(GridColumn by) => (o, a) => { foreach (var c in View.Columns) c.GroupIndex = c == by ? 0 : -1; };
                var menu = new ContextMenuStrip();
                menu.Items.Add("Grupuj według tej kolumny", null, grupuj(column));
                menu.Items.Add("Bez grupowania", null, grupuj(null));
                menu.Show(Cursor.Position);
            };
            _table.CellValueChanged += OnCellEdited;
            _table.DataError += (s, e) => e.ThrowException = false;
            _table.ColumnWidthChanged += (s, e) =>
            {
                if (!_syncing && e.Column.Tag is GridColumn c) { _syncing = true; c.Width = e.Column.Width; _syncing = false; }
                PlaceFilterBoxes();
            };
            _table.Scroll += (s, e) => PlaceFilterBoxes();
        }

        public object DataSource { get => _dataSource; set { _dataSource = value; Rebuild(true); } }
        public BaseView MainView { get => _mainView; set { _mainView = value; if (value != null) value.GridControl = this; Rebuild(true); } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// Both of these are only stored and nothing in this stub reads them, unlike DevExpress,
        /// which uses them for restoring focus after a data refresh and for the grid's menus.
        /// </summary>
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public object MenuManager { get; set; }
        void ISupportInitialize.BeginInit() => _initializing = true;
        void ISupportInitialize.EndInit() { _initializing = false; Rebuild(true); }

        /// <summary>Re-reads the rows of DataSource.</summary>
        public void RefreshDataSource() => Rebuild(true);

        internal object FocusedObject => FocusIndex >= 0 && FocusIndex < ShownRows.Count ? ShownRows[FocusIndex] : null;

        internal void SetFocus(int index)
        {
            if (index < 0 || index >= ShownRows.Count) return;
            FocusIndex = index;
            SyncCurrentCell();
        }

        private void SyncCurrentCell()
        {
            if (FocusIndex < 0 || FocusIndex >= _table.Rows.Count || _table.Columns.Count == 0) return;
            _syncing = true;
            try { _table.CurrentCell = _table.Rows[_rowOfLine.IndexOf(FocusIndex)].Cells[0]; } catch (Exception) { }
            _syncing = false;
        }

        private GridView View => _mainView as GridView;

        internal void Rebuild(bool reread)
        {
            var view = View;
            if (_initializing || view == null || _syncing) return;
            if (reread || _all == null)
            {
                _all = Reflect.Rows(_dataSource);
                var type = Reflect.ItemType(_dataSource);
                if (type == null || type == typeof(object)) type = _all.FirstOrDefault()?.GetType();
                if (view.Columns.Count == 0 && type != null && type != typeof(object))
                {
                    int i = 0;
                    var columns = TypeDescriptor.GetProperties(type).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable)
                        .Select(p => new GridColumn { FieldName = p.Name, Name = "col" + p.Name, VisibleIndex = i++ }).ToArray();
                    _syncing = true;
                    view.Columns.AddRange(columns);
                    _syncing = false;
                }
            }
            _syncing = true;
            try
            {
                _shownColumns = view.Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
                _table.Columns.Clear();
                _table.ReadOnly = !view.OptionsBehavior.Editable;
                foreach (var column in _shownColumns)
                {
                    DataGridViewColumn dc;
                    if (column.ColumnEdit is RepositoryItemSearchLookUpEdit lookUp)
                    {
                        var combo = new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                        combo.Items.Add("");
                        foreach (var text in Reflect.Rows(lookUp.DataSource).Select(lookUp.DisplayText).Distinct()) if (text != "") combo.Items.Add(text);
                        dc = combo;
                    }
                    else dc = new DataGridViewTextBoxColumn();
                    if (column.ColumnEdit != null && _watched.Add(column.ColumnEdit)) column.ColumnEdit.Changed += (s, e) => Rebuild(false);
                    dc.Name = column.Name ?? column.FieldName;
                    dc.HeaderText = column.Caption;
                    dc.Width = column.Width;
                    dc.Tag = column;
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dc.ValueType = typeof(string);
                    dc.ReadOnly = column.OptionsColumn.ReadOnly;
                    _table.Columns.Add(dc);
                }
                BuildFilterBoxes(view);
            }
            finally { _syncing = false; }
            FillRows();
        }

        private void BuildFilterBoxes(GridView view)
        {
            _filterPanel.Controls.Clear();
            _filterPanel.Visible = view.OptionsView.ShowAutoFilterRow;
            if (!_filterPanel.Visible) return;
            foreach (var column in _shownColumns)
            {
                var box = new TextBox { Name = "filter" + column.FieldName, Text = column.FilterText, Tag = column };
                box.TextChanged += (s, e) => { column.FilterText = box.Text; FillRows(); };
                _filterPanel.Controls.Add(box);
            }
            PlaceFilterBoxes();
        }

        private void PlaceFilterBoxes()
        {
            int x = -_table.HorizontalScrollingOffset;
            foreach (var box in _filterPanel.Controls.OfType<TextBox>())
            {
                var dc = _table.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == box.Tag);
                int w = dc?.Width ?? 75;
                box.SetBounds(x, 0, w, _filterPanel.Height);
                x += w;
            }
        }

        /// <summary>
        /// Fills the table with the rows kept by the auto-filter row, keeping the focused index. Grouped by a
        /// column, the rows are ordered by its value, each group under a group row with the value and summaries.
        /// </summary>
        private void FillRows()
        {
            var filters = _filterPanel.Visible ? _shownColumns.Where(c => !string.IsNullOrEmpty(c.FilterText)).ToList() : new List<GridColumn>();
            ShownRows = _all.Where(r => filters.All(c => CellText(r, c).IndexOf(c.FilterText, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
            // Only the first grouped column takes effect in this stub. DevExpress nests a further
            // level of groups for each additional GroupIndex.
            var grouped = View?.GroupedColumns[0];
            if (grouped != null)
                ShownRows = ShownRows.OrderBy(r => Reflect.GetPath(r, grouped.FieldName) is object v ? v is IComparable ? v : CellText(r, grouped) : null).ToList();
            _syncing = true;
            try
            {
                _table.Rows.Clear();
                _rowOfLine.Clear();
                int index = 0;
                foreach (var group in ShownRows.GroupBy(r => grouped == null ? "" : CellText(r, grouped)))
                {
                    if (grouped != null && _table.Columns.Count > 0)
                    {
                        var line = _table.Rows.Add(grouped.Caption + ": " + group.Key + View.GroupSummaryText(group.Count()));
                        _table.Rows[line].ReadOnly = true;
                        _rowOfLine.Add(-1);
                    }
                    foreach (var row in group)
                    {
                        _table.Rows.Add(_shownColumns.Select(c => (object)CellText(row, c)).ToArray());
                        _rowOfLine.Add(index++);
                    }
                }
            }
            finally { _syncing = false; }
            if (ShownRows.Count == 0) FocusIndex = GridView.InvalidRowHandle;
            else if (FocusIndex < 0) FocusIndex = 0;
            else if (FocusIndex >= ShownRows.Count) FocusIndex = ShownRows.Count - 1;
            SyncCurrentCell();
        }

        private static PropertyDescriptor Property(object row, GridColumn column) =>
            row == null || string.IsNullOrEmpty(column.FieldName) || column.FieldName.Contains(".") ? null : TypeDescriptor.GetProperties(row)[column.FieldName];

        /// <summary>The text the cell shows: the value through the column's format, or the lookup row's display text.</summary>
        internal static string CellText(object row, GridColumn column)
        {
            var value = Reflect.GetPath(row, column.FieldName);
            if (column.ColumnEdit is RepositoryItemSearchLookUpEdit lookUp)
            {
                var match = Reflect.Rows(lookUp.DataSource).FirstOrDefault(r => Equals(lookUp.ValueOf(r), value));
                return match != null ? lookUp.DisplayText(match) : value?.ToString() ?? "";
            }
            return FormatInfo.Format(value, column.Format);
        }

        private void OnCellEdited(object sender, DataGridViewCellEventArgs e)
        {
            if (_syncing || e.RowIndex < 0 || _rowOfLine[e.RowIndex] < 0) return;
            var row = ShownRows[_rowOfLine[e.RowIndex]];
            var column = (GridColumn)_table.Columns[e.ColumnIndex].Tag;
            var pd = Property(row, column);
            var text = _table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as string ?? "";
            if (pd != null && !pd.IsReadOnly)
            {
                try
                {
                    object value;
                    if (column.ColumnEdit is RepositoryItemSearchLookUpEdit lookUp)
                        value = lookUp.ValueOf(Reflect.Rows(lookUp.DataSource).FirstOrDefault(r => text != "" && lookUp.DisplayText(r) == text));
                    else value = Parse(text, pd.PropertyType);
                    pd.SetValue(row, value);
                }
                catch (Exception) { }
            }
            _syncing = true;
            _table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CellText(row, column);
            _syncing = false;
            View?.OnCellValueChanged(_rowOfLine[e.RowIndex], column, pd?.GetValue(row));
        }

        /// <summary>Converts typed text into a property type (numbers and dates in the current culture;
        /// a bare year is 1 January of that year).</summary>
        private static object Parse(string text, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (string.IsNullOrWhiteSpace(text)) return t == typeof(string) ? "" : t.IsValueType && t == type ? Activator.CreateInstance(t) : null;
            if (t == typeof(string)) return text;
            if (t == typeof(DateTime))
            {
                if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
                return new DateTime(int.Parse(text.Trim()), 1, 1);
            }
            if (t.IsEnum) return Enum.Parse(t, text, true);
            if (t.IsPrimitive || t == typeof(decimal))
                return Convert.ChangeType(decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture), t, CultureInfo.CurrentCulture);
            return TypeDescriptor.GetConverter(t).ConvertFromString(null, CultureInfo.CurrentCulture, text);
        }

        /// <summary>The shown table: a header line of the visible columns' captions, then one line per shown row.</summary>
        internal List<string[]> GetTable()
        {
            var table = new List<string[]> { _shownColumns.Select(c => c.Caption).ToArray() };
            table.AddRange(ShownRows.Select(r => _shownColumns.Select(c => CellText(r, c)).ToArray()));
            return table;
        }
    }
}

// Stands in for the DevExpress UI suite: the grid control and its grid view, shown with a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts the main view: a table, the auto-filter row above it and the record navigator below it.
    /// Binds its DataSource (IListSource or IList) once its handle exists.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill,
            VirtualMode = true,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            AllowUserToOrderColumns = true,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = SystemColors.Window,
        };
        internal readonly Panel FilterRow = new Panel { Dock = DockStyle.Top, Visible = false };
        internal readonly Label Navigator = new Label { Dock = DockStyle.Bottom, Height = 18, Visible = false };
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Controls.Add(Table);
            Controls.Add(FilterRow);
            Controls.Add(Navigator);
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; mainView?.Bind(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; value.Attach(this); }
        }

        /// <summary>
        /// This property is write-only here and only shows or hides the navigator label, unlike
        /// DevExpress, where UseEmbeddedNavigator can also be read back.
        /// </summary>
        public bool UseEmbeddedNavigator
        {
            set => Navigator.Visible = value;
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// ServerMode is stored but never read in this stub, so the rows are always loaded from the
        /// bound list; in DevExpress, this flag switches the grid to server-mode data loading.
        /// </summary>
        public bool ServerMode { get; set; }
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            mainView?.Bind();
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, unlike DevExpress, where updates are held back
        /// between BeginInit and EndInit and applied at EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public abstract void SaveLayoutToXml(string xmlFile);
        public abstract void RestoreLayoutFromXml(string xmlFile);

        /// <summary>Called when the view becomes its grid control's MainView.</summary>
        internal abstract void Attach(GridControl grid);
        /// <summary>(Re)reads the grid control's data source and shows it.</summary>
        internal abstract void Bind();

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Rows of the bound list, filtered by ActiveFilterString and sorted by SortInfo. A row handle is the
    /// row's index in that filtered and sorted list, which is kept apart from the table so GetRow works on any thread.</summary>
    public class GridView : BaseView
    {
        /// <summary>
        /// This matches DevExpress's GridControl.InvalidRowHandle. This view has no grouping, so no
        /// valid handle is ever negative; in DevExpress, group rows have negative handles.
        /// </summary>
        internal const int InvalidRowHandle = int.MinValue;

        private GridControl grid;
        private IList list;
        private PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        private volatile List<object> rows = new List<object>();
        private volatile int focusedHandle = InvalidRowHandle;
        private object focusedRow;
        private string filter = "", baseFilter = "";
        private bool filling, settingFilterBoxes;

        public GridView() { OptionsView = new GridOptionsView(this); }

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();
        /// <summary>
        /// SortInfo is a plain list here, so editing it re-sorts nothing until Refill runs after a
        /// header click, a filter change or Bind. In DevExpress, changing the sort collection
        /// re-sorts the view at once.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; }
        public BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public TabHeaderLocation DetailTabHeaderLocation { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event MouseEventHandler MouseUp;
        public event EventHandler DoubleClick;

        /// <summary>The filter criteria (ORM criteria syntax); setting it re-filters the rows.</summary>
        public string ActiveFilterString
        {
            get => filter;
            set
            {
                filter = baseFilter = value ?? "";
                settingFilterBoxes = true;
                if (grid != null) foreach (Control box in grid.FilterRow.Controls) box.Text = "";
                settingFilterBoxes = false;
                Refill();
            }
        }

        public int FocusedRowHandle
        {
            get => focusedHandle;
            set
            {
                var first = grid?.Table.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (first == null || value < 0 || value >= grid.Table.RowCount) return;
                filling = true;
                grid.Table.CurrentCell = grid.Table[first.Index, value];
                filling = false;
                FocusMoved();
            }
        }

        /// <summary>The row object behind a row handle, or null; safe to call from any thread.</summary>
        public object GetRow(int rowHandle)
        {
            var current = rows;
            return rowHandle >= 0 && rowHandle < current.Count ? current[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.Find(c => c.FieldName == fieldName);
            return column != null ? GetCellValue(rowHandle, column) : GetBoundValue(GetRow(rowHandle), fieldName);
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            var cell = TableColumn(column);
            if (cell != null && rowHandle >= 0 && rowHandle < grid.Table.RowCount) grid.Table.InvalidateCell(cell.Index, rowHandle);
        }

        /// <summary>Hit test at a point in the grid control's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            if (grid == null) return info;
            var hit = grid.Table.HitTest(pt.X - grid.Table.Left, pt.Y - grid.Table.Top);
            if (hit.ColumnIndex >= 0) info.Column = (GridColumn)grid.Table.Columns[hit.ColumnIndex].Tag;
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.InRow = info.InRowCell = true;
                info.RowHandle = hit.RowIndex;
            }
            return info;
        }

        /// <summary>Writes column order, width, visibility and the sort to an XML file.</summary>
        public override void SaveLayoutToXml(string xmlFile)
        {
            if (grid != null)
                foreach (DataGridViewColumn c in grid.Table.Columns)
                {
                    ((GridColumn)c.Tag).VisibleIndex = c.DisplayIndex;
                    ((GridColumn)c.Tag).Width = c.Width;
                }
            new XElement("GridLayout",
                Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? c.FieldName),
                    new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width))),
                SortInfo.Select(s => new XElement("Sort", new XAttribute("Name", s.Column.Name ?? s.Column.FieldName), new XAttribute("Order", s.SortOrder))))
                .Save(xmlFile);
        }

        /// <summary>Applies a layout written by SaveLayoutToXml; a missing, unreadable or foreign file changes nothing.</summary>
        public override void RestoreLayoutFromXml(string xmlFile)
        {
            XElement layout;
            try { layout = XElement.Load(xmlFile); }
            catch (Exception e) when (e is IOException || e is XmlException || e is UnauthorizedAccessException) { return; }
            if (layout.Name != "GridLayout") return;
            GridColumn Named(XElement x) => Columns.Find(c => (c.Name ?? c.FieldName) == (string)x.Attribute("Name"));
            foreach (var x in layout.Elements("Column"))
            {
                var column = Named(x);
                if (column == null) continue;
                column.Visible = (bool)x.Attribute("Visible");
                column.VisibleIndex = (int)x.Attribute("VisibleIndex");
                column.Width = (int)x.Attribute("Width");
            }
            SortInfo.Clear();
            SortInfo.AddRange(layout.Elements("Sort").Where(x => Named(x) != null)
                .Select(x => new GridColumnSortInfo(Named(x), (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)x.Attribute("Order")))));
            Bind();
        }

        internal override void Attach(GridControl grid)
        {
            if (this.grid == grid) return;
            this.grid = GridControl = grid;
            var table = grid.Table;
            table.CellValueNeeded += (s, e) => e.Value = GetCellValue(e.RowIndex, (GridColumn)table.Columns[e.ColumnIndex].Tag);
            table.CellFormatting += OnCellFormatting;
            // Mono's table drops its current cell when its binding context changes; only a real cell moves the focus.
            table.CurrentCellChanged += (s, e) => { if (!filling && table.CurrentCell != null) FocusMoved(); };
            table.MouseUp += (s, e) => MouseUp?.Invoke(this, new MouseEventArgs(e.Button, e.Clicks, e.X + table.Left, e.Y + table.Top, e.Delta));
            table.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            table.ColumnHeaderMouseClick += OnHeaderClick;
            table.ColumnWidthChanged += (s, e) => LayoutFilterRow();
            table.ColumnDisplayIndexChanged += (s, e) => LayoutFilterRow();
            table.Scroll += (s, e) => LayoutFilterRow();
            table.Resize += (s, e) => LayoutFilterRow();
            Bind();
        }

        internal override void Bind()
        {
            if (grid == null || grid.MainView != this || !grid.IsHandleCreated) return;
            list = ListBinding.Follow(list, grid.DataSource, OnListChanged);
            props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            BuildColumns();
            Refill();
        }

        internal void ShowFilterRow(bool show)
        {
            if (grid == null) return;
            grid.FilterRow.Visible = show;
            LayoutFilterRow();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!grid.IsHandleCreated) return;
            if (grid.InvokeRequired) grid.BeginInvoke((Action)(() => OnListChanged(sender, e)));
            else if (e.ListChangedType == ListChangedType.ItemChanged) grid.Table.Invalidate();
            else Refill();
        }

        private void BuildColumns()
        {
            var table = grid.Table;
            filling = true;
            table.RowCount = 0;
            table.Columns.Clear();
            grid.FilterRow.Controls.Clear();
            grid.FilterRow.Visible = OptionsView.ShowAutoFilterRow;
            foreach (var column in Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn shown = column.ColumnEdit is RepositoryItemPictureEdit
                    ? new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } }
                    : new DataGridViewTextBoxColumn();
                shown.Tag = column;
                shown.HeaderText = column.OptionsColumn.ShowCaption ? Regex.Replace(column.FieldName, "(?<=[a-z])(?=[A-Z])", " ") : "";
                shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                shown.SortMode = DataGridViewColumnSortMode.Programmatic;
                shown.MinimumWidth = Math.Max(2, column.MinWidth);
                shown.Width = column.Width;
                shown.FillWeight = column.Width;
                if (column.OptionsColumn.FixedWidth) shown.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                table.Columns.Add(shown);

                var pd = props.Find(column.FieldName, false);
                // A filter box is enabled only for string-typed properties here, whereas the
                // DevExpress auto-filter row also filters numeric and date columns.
                var box = new TextBox { Tag = column, Enabled = column.OptionsFilter.AllowAutoFilter && pd?.PropertyType == typeof(string) };
                box.TextChanged += OnFilterTyped;
                grid.FilterRow.Controls.Add(box);
                grid.FilterRow.Height = box.PreferredHeight;
            }
            filling = false;
            LayoutFilterRow();
        }

        /// <summary>Re-reads, filters and sorts the rows, keeping the focused row object focused where it stays.</summary>
        private void Refill()
        {
            if (grid == null || list == null || grid.Table.ColumnCount == 0) return;
            IEnumerable<object> query = list.Cast<object>();
            if (!string.IsNullOrWhiteSpace(filter)) query = query.Where(new ExpressionEvaluator(props, filter).Fit);
            foreach (var sort in SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None).Reverse())
            {
                var pd = props.Find(sort.Column.FieldName, false);
                if (pd == null) continue;
                query = sort.SortOrder == ColumnSortOrder.Ascending
                    ? query.OrderBy(pd.GetValue, Comparer<object>.Default)
                    : query.OrderByDescending(pd.GetValue, Comparer<object>.Default);
            }
            var table = grid.Table;
            var keep = focusedRow;
            filling = true;
            rows = query.ToList();
            table.RowCount = 0;
            table.RowCount = rows.Count;
            foreach (DataGridViewColumn c in table.Columns)
            {
                var sort = SortInfo.Find(s => s.Column == c.Tag);
                c.HeaderCell.SortGlyphDirection = sort == null ? SortOrder.None
                    : sort.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
            int index = keep == null ? -1 : rows.IndexOf(keep);
            filling = false;
            if (rows.Count > 0) FocusedRowHandle = Math.Max(index, 0);
            else FocusMoved();
            table.Invalidate();
        }

        private void FocusMoved()
        {
            var cell = grid.Table.CurrentCell;
            int handle = cell == null ? InvalidRowHandle : cell.RowIndex;
            var row = GetRow(handle);
            grid.Navigator.Text = string.Format(grid.EmbeddedNavigator.TextStringFormat, Math.Max(handle + 1, 0), rows.Count);
            if (handle == focusedHandle && row == focusedRow) return;
            int previous = focusedHandle;
            focusedHandle = handle;
            focusedRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        private object GetCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null || column.UnboundType == UnboundColumnType.Bound) return GetBoundValue(row, column.FieldName);
            var e = new CustomColumnDataEventArgs(column, rowHandle);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        private object GetBoundValue(object row, string fieldName) =>
            row == null ? null : props.Find(fieldName, false)?.GetValue(row);

        private DataGridViewColumn TableColumn(GridColumn column) =>
            grid?.Table.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var shown = (GridColumn)grid.Table.Columns[e.ColumnIndex].Tag;
            foreach (var condition in FormatConditions)
            {
                if (!(condition.ApplyToRow || condition.Column == shown) || !condition.Fits(GetCellValue(e.RowIndex, condition.Column))) continue;
                var look = condition.Appearance;
                if (look.Options.UseFont && look.Font != null) e.CellStyle.Font = look.Font;
                if (look.Options.UseBackColor) e.CellStyle.BackColor = look.BackColor;
                if (look.Options.UseForeColor) e.CellStyle.ForeColor = look.ForeColor;
            }
        }

        /// <summary>A header click sorts by that column, ascending first, then toggling.</summary>
        private void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            var column = (GridColumn)grid.Table.Columns[e.ColumnIndex].Tag;
            var current = SortInfo.Find(s => s.Column == column);
            var order = current != null && current.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            SortInfo.Clear();
            SortInfo.Add(new GridColumnSortInfo(column, order));
            Refill();
        }

        /// <summary>Typing in the filter row sets ActiveFilterString: the filter set before, And StartsWith per box
        /// (Contains for Like columns).</summary>
        private void OnFilterTyped(object sender, EventArgs e)
        {
            if (settingFilterBoxes) return;
            var parts = grid.FilterRow.Controls.Cast<Control>().Where(b => b.Text != "").Select(b =>
            {
                var column = (GridColumn)b.Tag;
                var function = column.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Like ? "Contains" : "StartsWith";
                return $"{function}([{column.FieldName}], '{b.Text.Replace("'", "''")}')";
            }).ToList();
            if (parts.Count > 0 && !string.IsNullOrWhiteSpace(baseFilter)) parts.Insert(0, $"({baseFilter})");
            filter = parts.Count > 0 ? string.Join(" And ", parts) : baseFilter;
            Refill();
        }

        private void LayoutFilterRow()
        {
            if (filling) return;
            var table = grid.Table;
            int x = table.Left - table.HorizontalScrollingOffset;
            foreach (var c in table.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                grid.FilterRow.Controls[c.Index].SetBounds(x, 0, c.Width, grid.FilterRow.Height);
                x += c.Width;
            }
        }
    }
}

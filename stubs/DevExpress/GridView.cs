// Stand-in for DevExpress XtraGrid's GridControl, GridView and BandedGridView (a commercial suite, not served by any
// registry), on a plain Windows Forms DataGridView in virtual mode. The view binds to a list (or a BindingSource),
// shows its visible columns in order with their captions and display formats, filters (auto-filter row), sorts
// (SortInfo, header clicks), groups by the first SortInfo column when GroupCount is 1 or by a column header dropped on
// the group panel, sums (footer and group rows), computes unbound columns (CustomUnboundColumnData, one
// UnboundExpression form), edits in place, strikes out cells whose style font says so, and shows the detail rows of the
// focused master row under it. Row handles follow the shown order of the data rows; group rows have negative handles,
// and a hit on a filter row cell is a row cell with the auto-filter row's handle. Only the members the program uses
// are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts the main view: group panel, band headers, the table, the footer.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Table = new DataGridView();
        internal readonly Label GroupPanel = new Label();
        internal readonly Panel BandStrip = new Panel();
        internal readonly Panel Footer = new Panel();
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            Table.VirtualMode = true;
            Table.AllowUserToAddRows = false;
            Table.AllowUserToDeleteRows = false;
            Table.AllowUserToResizeRows = false;
            Table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Table.MultiSelect = false;
            Table.BackgroundColor = SystemColors.Window;
            Table.RowHeadersWidth = 24;
            Table.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GroupPanel.Dock = DockStyle.Top;
            GroupPanel.Height = 22;
            GroupPanel.BackColor = SystemColors.ControlDark;
            GroupPanel.ForeColor = SystemColors.ControlLightLight;
            GroupPanel.TextAlign = ContentAlignment.MiddleLeft;
            BandStrip.Dock = DockStyle.Top;
            BandStrip.Height = 22;
            BandStrip.Visible = false;
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 22;
            Footer.Visible = false;
            Controls.Add(Table);
            Controls.Add(BandStrip);
            Controls.Add(GroupPanel);
            Controls.Add(Footer);
            Size = new Size(400, 200);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                var view = value as GridView;
                if (view != null) view.AttachTo(this);
            }
        }

        /// <summary>A list or a BindingSource; the main view shows its rows at once.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                var view = mainView as GridView;
                if (view != null) view.Bind(value);
            }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        /// <summary>
        /// Fixed at true in this stub; DevExpress answers true only when its printing library can
        /// be loaded.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }

        /// <summary>Reads the bound list again (rows added, removed or changed behind the grid).</summary>
        public void RefreshDataSource()
        {
            var view = mainView as GridView;
            if (view != null) view.RefreshData();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool RowAutoHeight { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, DevExpress.Utils.AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public DevExpress.Utils.AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public bool IsEmpty { get; set; } = true;
    }

    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public string RelationName { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public IList ChildList { get; set; }
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    /// <summary>A row of the table: the filter row, a group row, a data row or a detail (child) row.</summary>
    internal sealed class ShownRow
    {
        public int Handle;
        public string Text;
        public bool IsDetail;
        public bool IsFilter { get { return Handle == GridControl.AutoFilterRowHandle; } }
        public bool IsGroup { get { return Handle < 0 && !IsFilter && !IsDetail; } }
        public bool IsData { get { return Handle >= 0 && !IsDetail; } }
    }

    public partial class GridView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly Dictionary<GridColumn, string> filters = new Dictionary<GridColumn, string>();
        private GridColumnSortInfo userSort;
        private IList list = new object[0];
        private List<int> order = new List<int>();
        private List<ShownRow> shown = new List<ShownRow>();
        private List<GridColumn> layout = new List<GridColumn>();
        private int focused = GridControl.InvalidRowHandle;
        private int rowCount;
        private int expanded = GridControl.InvalidRowHandle;
        private GridControl host;
        private bool syncing;
        private GridColumn grouped;
        private GridColumn dragged;

        public GridView()
        {
            columns = CreateColumns();
        }

        internal virtual GridColumnCollection CreateColumns() { return new GridColumnCollection(this); }

        public GridColumnCollection Columns { get { return columns; } }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        /// <summary>
        /// A GroupCount above 1 still groups by one column only, the first SortInfo column.
        /// DevExpress nests a grouping level for each of the first GroupCount SortInfo columns.
        /// </summary>
        public int GroupCount { get; set; }
        public string GroupFormat { get; set; } = "{0}: {1} {2}";
        public string GroupPanelText { get; set; } = "";
        public int BestFitMaxRowCount { get; set; } = -1;
        /// <summary>
        /// FocusRectStyle, OptionsSelection, OptionsDetail.ShowDetailTabs,
        /// OptionsBehavior.AutoExpandAllGroups and OptionsPrint are stored but not read anywhere in
        /// this stub.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        /// <summary>The owner control; only GridControl.MainView makes a view the one shown.</summary>
        public GridControl GridControl { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler RowCountChanged;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;

        public int RowCount { get { return order.Count; } }
        public int FocusedRowHandle { get { return focused; } set { Focus(value, true); } }

        #region data

        internal void Bind(object dataSource)
        {
            var bs = dataSource as BindingSource;
            list = bs != null ? bs.List : dataSource as IList ?? new object[0];
            RefreshData();
        }

        /// <summary>Reads every row of the bound list again, keeping the focused position where it can.</summary>
        public void RefreshData()
        {
            var sortKeys = new List<GridColumnSortInfo>(SortInfo);
            if (userSort != null) sortKeys.Insert(Math.Min(GroupCount, sortKeys.Count), userSort);
            if (grouped != null) sortKeys.Insert(0, new GridColumnSortInfo(grouped, ColumnSortOrder.Ascending));
            var indices = Enumerable.Range(0, list.Count).Where(Passes).ToList();
            indices.Sort((a, b) =>
            {
                foreach (var k in sortKeys)
                {
                    int c = Compare(GetListValue(a, k.Column), GetListValue(b, k.Column));
                    if (c != 0) return k.SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return a.CompareTo(b);
            });
            order = indices;
            BuildShown();
            int oldFocused = focused;
            int target = order.Count == 0 ? GridControl.InvalidRowHandle : focused < 0 ? 0 : Math.Min(focused, order.Count - 1);
            focused = target;
            if (rowCount != order.Count)
            {
                rowCount = order.Count;
                if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
            }
            Show();
            if (oldFocused != target || oldFocused >= 0) RaiseFocusedRowChanged(oldFocused, target);
        }

        private static int Compare(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is string || b is string) return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
            return Comparer.Default.Compare(a, b);
        }

        private bool Passes(int listIndex)
        {
            foreach (var f in filters.Where(f => !string.IsNullOrEmpty(f.Value)))
                if (DisplayText(listIndex, f.Key).IndexOf(f.Value, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            return true;
        }

        /// <summary>The column dropped on the group panel, else the preset one (GroupCount 1: the first SortInfo column).</summary>
        private GridColumn GroupColumn { get { return grouped ?? (GroupCount > 0 && SortInfo.Count > 0 ? SortInfo[0].Column : null); } }

        /// <summary>Groups by a column dropped on the group panel, or, given null, ungroups (the preset grouping too).</summary>
        private void GroupBy(GridColumn col)
        {
            // Dropping a second column on the group panel replaces the current grouping, where
            // DevExpress nests the new column under it.
            if (col != null && (!OptionsCustomization.AllowGroup || col.OptionsColumn.AllowGroup == DevExpress.Utils.DefaultBoolean.False)) return;
            if (col == null && grouped == null) GroupCount = 0;
            grouped = col;
            RefreshData();
        }

        private void BuildShown()
        {
            shown = new List<ShownRow>();
            if (OptionsView.ShowAutoFilterRow) shown.Add(new ShownRow { Handle = GridControl.AutoFilterRowHandle });
            var group = GroupColumn;
            int groupNo = 0;
            for (int h = 0; h < order.Count; h++)
            {
                // Every group is shown expanded, with its data rows right under it, and group rows
                // cannot be collapsed. In DevExpress groups start collapsed unless
                // AutoExpandAllGroups is set.
                if (group != null && (h == 0 || Compare(GetListValue(order[h], group), GetListValue(order[h - 1], group)) != 0))
                {
                    var value = GetListValue(order[h], group);
                    var members = Enumerable.Range(h, order.Count - h).TakeWhile(i => Compare(GetListValue(order[i], group), value) == 0).ToList();
                    string sums = string.Join(", ", GroupSummary.Select(s => s.Text(members.Select(i => FieldValue(order[i], s.FieldName)).ToList())).Where(t => t != ""));
                    string text = string.Format(GroupFormat.Replace("[#image]", ""), group.Caption, group.DisplayFormat.Format(value), sums);
                    shown.Add(new ShownRow { Handle = -(++groupNo), Text = text });
                }
                shown.Add(new ShownRow { Handle = h });
                if (h == expanded) shown.AddRange(DetailRows(h).Select(t => new ShownRow { Handle = h, IsDetail = true, Text = t }));
            }
        }

        internal virtual List<GridColumn> LayoutColumns()
        {
            // A grouped column stays among the shown columns in this stub; DevExpress by default
            // takes it out of the column headers while it groups.
            return columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        internal IList List { get { return list; } }
        internal IList<int> Order { get { return order; } }

        internal object FieldValue(int listIndex, string fieldName)
        {
            var col = columns[fieldName];
            if (col != null) return GetListValue(listIndex, col);
            return PropertyValue(list[listIndex], fieldName);
        }

        private static object PropertyValue(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return null;
            var prop = TypeDescriptor.GetProperties(item)[field];
            return prop == null ? null : prop.GetValue(item);
        }

        /// <summary>
        /// Only an UnboundExpression of the form [A] op [B], with op one of + - * /, is evaluated;
        /// DevExpress parses its whole expression language. Here a null operand counts as 0 and
        /// division by zero gives 0.
        /// </summary>
        private static readonly Regex Expression = new Regex(@"^\s*\[(\w+)\]\s*([-+*/])\s*\[(\w+)\]\s*$");

        /// <summary>The value of a column for a row of the bound list: the property, or the unbound value.</summary>
        internal object GetListValue(int listIndex, GridColumn col)
        {
            if (listIndex < 0 || listIndex >= list.Count) return null;
            if (!col.IsUnbound) return PropertyValue(list[listIndex], col.FieldName);
            if (!string.IsNullOrEmpty(col.UnboundExpression))
            {
                var m = Expression.Match(col.UnboundExpression);
                decimal a = Convert.ToDecimal(FieldValue(listIndex, m.Groups[1].Value) ?? 0m);
                decimal b = Convert.ToDecimal(FieldValue(listIndex, m.Groups[3].Value) ?? 0m);
                switch (m.Groups[2].Value)
                {
                    case "+": return a + b;
                    case "*": return a * b;
                    case "/": return b == 0 ? 0m : a / b;
                    default: return a - b;
                }
            }
            var e = new CustomColumnDataEventArgs(col, listIndex, null, true);
            if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, e);
            return e.Value;
        }

        internal string DisplayText(int listIndex, GridColumn col)
        {
            return col.DisplayFormat.Format(GetListValue(listIndex, col));
        }

        /// <summary>The footer text of a column: its summaries over the rows shown.</summary>
        internal string FooterText(GridColumn col)
        {
            var items = col.Summary.Concat(new GridSummaryItem[] { col.SummaryItem });
            return string.Join(" ", items.Select(s => s.Text(order.Select(i => FieldValue(i, s.FieldName == "" ? col.FieldName : s.FieldName)).ToList())).Where(t => t != ""));
        }

        internal bool HasFooter { get { return OptionsView.ShowFooter && LayoutColumns().Any(c => FooterText(c) != ""); } }

        #endregion

        #region rows and cells

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return rowHandle >= 0 && rowHandle < order.Count ? FieldValue(order[rowHandle], fieldName) : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return rowHandle >= 0 && rowHandle < order.Count ? GetListValue(order[rowHandle], column) : null;
        }

        /// <summary>Writes the value into the row's object; CellValueChanged follows only when the value changed.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (rowHandle < 0 || rowHandle >= order.Count || Equals(GetRowCellValue(rowHandle, column), value)) return;
            int listIndex = order[rowHandle];
            if (column.IsUnbound)
            {
                if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, listIndex, value, false));
            }
            else
            {
                var prop = TypeDescriptor.GetProperties(list[listIndex])[column.FieldName];
                prop.SetValue(list[listIndex], ConvertTo(value, prop.PropertyType));
            }
            if (host != null) host.Table.Invalidate();
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
            UpdateFooter();
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            var text = value as string;
            if (text != null && text.Trim() == "" && target != typeof(string)) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            if (rowHandle < 0) return rowHandle;
            return rowHandle < order.Count ? order[rowHandle] : GridControl.InvalidRowHandle;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            if (host == null) return info;
            var p = host.Table.PointToClient(host.PointToScreen(pt));
            var hit = host.Table.HitTest(p.X, p.Y);
            info.IsValid = host.ClientRectangle.Contains(pt);
            if (hit.RowIndex >= 0 && hit.RowIndex < shown.Count)
            {
                var row = shown[hit.RowIndex];
                info.RowHandle = row.IsDetail ? GridControl.InvalidRowHandle : row.Handle;
                info.InRow = row.IsData || row.IsGroup || row.IsFilter;
                info.InRowCell = (row.IsData || row.IsFilter) && hit.Type == DataGridViewHitTestType.Cell;
            }
            return info;
        }

        /// <summary>
        /// Sizes each column to its caption, its footer text and the texts of at most BestFitMaxRowCount rows; a column is
        /// kept at least as wide as its footer text, so the footer's totals read whole (the table scrolls when they don't fit).
        /// </summary>
        public void BestFitColumns()
        {
            // Widths in this stub are DataGridView fill weights, so the measured sizes set
            // proportions clamped to 30..400, and only MinimumWidth is a pixel floor. DevExpress's
            // BestFitColumns sets pixel widths.
            if (host == null) return;
            Font font = host.Table.DefaultCellStyle.Font ?? host.Font;
            int rows = BestFitMaxRowCount > 0 ? Math.Min(BestFitMaxRowCount, order.Count) : order.Count;
            foreach (DataGridViewColumn dc in host.Table.Columns)
            {
                var col = (GridColumn)dc.Tag;
                int width = TextRenderer.MeasureText(col.Caption, font).Width + 20;
                if (!col.IsMemo)
                    for (int h = 0; h < rows; h++)
                        width = Math.Max(width, TextRenderer.MeasureText(DisplayText(order[h], col), font).Width + 10);
                int footer = OptionsView.ShowFooter ? TextRenderer.MeasureText(FooterText(col), font).Width + 10 : 0;
                dc.FillWeight = Math.Min(Math.Max(Math.Max(width, footer), 30), 400);
                dc.MinimumWidth = Math.Max(footer, 30);
            }
        }

        private void Focus(int handle, bool select)
        {
            if (handle >= order.Count) handle = order.Count - 1;
            if (handle == focused) return;
            int old = focused;
            focused = handle;
            if (select) SelectShown();
            RaiseFocusedRowChanged(old, handle);
        }

        private void RaiseFocusedRowChanged(int old, int handle)
        {
            // Focusing a data row opens its details and closes the previous row's. DevExpress
            // expands a master row only when the user or code expands it, and shows each relation
            // as a nested view rather than as lines of text.
            if (MasterRowGetChildList != null && expanded != (handle >= 0 ? handle : GridControl.InvalidRowHandle))
            {
                expanded = handle >= 0 ? handle : GridControl.InvalidRowHandle;
                BuildShown();
                Show();
            }
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(old, handle));
        }

        /// <summary>The child rows of a master row, as the level template view shows them, one text a row.</summary>
        internal List<string> DetailRows(int handle)
        {
            var texts = new List<string>();
            var empty = new MasterRowEmptyEventArgs(handle, 0);
            if (MasterRowEmpty != null) MasterRowEmpty(this, empty);
            if (empty.IsEmpty || MasterRowGetChildList == null) return texts;
            var count = new MasterRowGetRelationCountEventArgs(handle) { RelationCount = 1 };
            if (MasterRowGetRelationCount != null) MasterRowGetRelationCount(this, count);
            for (int r = 0; r < count.RelationCount; r++)
            {
                var name = new MasterRowGetRelationNameEventArgs(handle, r);
                if (MasterRowGetRelationName != null) MasterRowGetRelationName(this, name);
                var node = host == null ? null : host.LevelTree.Nodes.FirstOrDefault(n => n.RelationName == name.RelationName);
                var template = node == null ? null : node.LevelTemplate as GridView;
                var child = new MasterRowGetChildListEventArgs(handle, r);
                MasterRowGetChildList(this, child);
                if (template == null || child.ChildList == null) continue;
                foreach (var item in child.ChildList)
                    texts.Add(string.Join("   ", template.LayoutColumns().Select(c => c.DisplayFormat.Format(PropertyValue(item, c.FieldName)))));
            }
            return texts;
        }

        #endregion

        #region showing

        internal void LayoutChanged()
        {
            if (host != null && host.MainView == this) Show();
        }

        internal void AttachTo(GridControl grid)
        {
            host = grid;
            var t = grid.Table;
            t.CellValueNeeded += (s, e) => e.Value = CellText(e.RowIndex, e.ColumnIndex);
            t.CellValuePushed += (s, e) => Push(e.RowIndex, e.ColumnIndex, e.Value);
            t.CellFormatting += CellFormatting;
            t.RowPostPaint += RowPostPaint;
            t.CellPainting += StrikeOut;
            t.CellBeginEdit += (s, e) => e.Cancel = !CanEdit(e.RowIndex, e.ColumnIndex);
            t.CurrentCellChanged += (s, e) =>
            {
                if (syncing || t.CurrentCell == null || t.CurrentCell.RowIndex >= shown.Count) return;
                var row = shown[t.CurrentCell.RowIndex];
                if (!row.IsFilter && !row.IsDetail) Focus(row.Handle, false);
            };
            t.KeyDown += (s, e) => { if (KeyDown != null && !t.IsCurrentCellInEditMode) KeyDown(this, e); };
            t.DoubleClick += (s, e) => { if (DoubleClick != null) DoubleClick(this, e); };
            t.MouseDown += (s, e) =>
            {
                var hit = t.HitTest(e.X, e.Y);
                dragged = e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.ColumnHeader ? (GridColumn)t.Columns[hit.ColumnIndex].Tag : null;
                if (e.Button == MouseButtons.Right && hit.RowIndex >= 0 && hit.RowIndex < shown.Count && shown[hit.RowIndex].IsData)
                    Focus(shown[hit.RowIndex].Handle, true);
                var p = grid.PointToClient(t.PointToScreen(e.Location));
                if (MouseDown != null) MouseDown(this, new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
            };
            t.ColumnHeaderMouseClick += (s, e) => SortBy((GridColumn)t.Columns[e.ColumnIndex].Tag);
            // A column header let go over the group panel groups by it; the panel's name let go over the headers ungroups.
            t.MouseUp += (s, e) =>
            {
                var col = dragged;
                dragged = null;
                if (col != null && grid.GroupPanel.Visible && grid.GroupPanel.ClientRectangle.Contains(grid.GroupPanel.PointToClient(t.PointToScreen(e.Location)))) GroupBy(col);
            };
            grid.GroupPanel.MouseUp += (s, e) =>
            {
                var p = t.PointToClient(grid.GroupPanel.PointToScreen(e.Location));
                if (GroupColumn != null && t.HitTest(p.X, p.Y).Type == DataGridViewHitTestType.ColumnHeader) GroupBy(null);
            };
            t.ColumnWidthChanged += (s, e) => { grid.BandStrip.Invalidate(); grid.Footer.Invalidate(); };
            t.Scroll += (s, e) => { grid.BandStrip.Invalidate(); grid.Footer.Invalidate(); };
            grid.BandStrip.Paint += (s, e) => PaintBands(e.Graphics);
            grid.Footer.Paint += (s, e) => PaintFooter(e.Graphics);
            Show();
        }

        private void SortBy(GridColumn col)
        {
            // Clicking the grouped column's header does nothing here, and a click sorts by one
            // column only, replacing the earlier click sort. DevExpress flips the order of the
            // grouped column and adds sort columns on Shift+click.
            if (col.OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False || col == GroupColumn) return;
            var order = userSort != null && userSort.Column == col && userSort.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            userSort = new GridColumnSortInfo(col, order);
            RefreshData();
        }

        private bool CanEdit(int row, int column)
        {
            if (row < 0 || row >= shown.Count) return false;
            var col = (GridColumn)host.Table.Columns[column].Tag;
            if (shown[row].IsFilter) return true;
            return shown[row].IsData && OptionsBehavior.Editable && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly;
        }

        private object CellText(int row, int column)
        {
            if (row < 0 || row >= shown.Count || column >= host.Table.Columns.Count) return null;
            var col = (GridColumn)host.Table.Columns[column].Tag;
            var r = shown[row];
            if (r.IsFilter) { string f; return filters.TryGetValue(col, out f) ? f : ""; }
            if (!r.IsData) return "";
            return DisplayText(order[r.Handle], col);
        }

        private void Push(int row, int column, object value)
        {
            var col = (GridColumn)host.Table.Columns[column].Tag;
            if (shown[row].IsFilter)
            {
                filters[col] = Convert.ToString(value);
                // The table is still committing this edit: the rows are read again once it is done.
                host.Table.BeginInvoke((Action)RefreshData);
                return;
            }
            object typed = value;
            var current = GetRowCellValue(shown[row].Handle, col);
            if (current != null && value is string && !(current is string))
            {
                string text = (string)value;
                if (current is DateTime) typed = DateTime.Parse(text, CultureInfo.CurrentCulture);
                else typed = Convert.ChangeType(decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture), current.GetType());
            }
            SetRowCellValue(shown[row].Handle, col, typed);
        }

        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            var row = shown[e.RowIndex];
            var col = (GridColumn)host.Table.Columns[e.ColumnIndex].Tag;
            if (row.IsFilter) { e.CellStyle.BackColor = SystemColors.Info; return; }
            if (!row.IsData) return;
            var appearance = new DevExpress.Utils.AppearanceObject { Font = col.AppearanceCell.Font ?? host.Table.Font };
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(row.Handle, col, appearance));
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
        }

        /// <summary>Mono's DataGridView draws a Strikeout font plain: after such a cell paints, a line goes through its text.</summary>
        private void StrikeOut(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var text = e.FormattedValue as string;
            if (e.RowIndex < 0 || e.CellStyle.Font == null || !e.CellStyle.Font.Strikeout || string.IsNullOrEmpty(text)) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            int width = Math.Min(TextRenderer.MeasureText(text, e.CellStyle.Font).Width, e.CellBounds.Width - 4);
            int x = e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? e.CellBounds.Right - width - 2
                  : e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ? e.CellBounds.X + (e.CellBounds.Width - width) / 2 : e.CellBounds.X + 2;
            int y = e.CellBounds.Y + e.CellBounds.Height / 2;
            var color = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            using (var pen = new Pen(color)) e.Graphics.DrawLine(pen, x, y, x + width, y);
            e.Handled = true;
        }

        private void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex >= shown.Count) return;
            var row = shown[e.RowIndex];
            if (row.IsGroup || row.IsDetail)
            {
                var t = host.Table;
                var bounds = new Rectangle(e.RowBounds.X + t.RowHeadersWidth, e.RowBounds.Y, e.RowBounds.Width - t.RowHeadersWidth, e.RowBounds.Height - 1);
                using (var back = new SolidBrush(row.IsGroup ? SystemColors.ControlLight : SystemColors.Info))
                    e.Graphics.FillRectangle(back, bounds);
                var font = row.IsGroup ? new Font(t.Font, FontStyle.Bold) : t.Font;
                bounds.X += row.IsGroup ? 4 : 24;
                TextRenderer.DrawText(e.Graphics, row.Text, font, bounds, SystemColors.ControlText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        private void SelectShown()
        {
            if (host == null) return;
            var t = host.Table;
            int index = shown.FindIndex(r => r.IsData && r.Handle == focused);
            syncing = true;
            try
            {
                if (index >= 0 && index < t.RowCount && t.ColumnCount > 0) t.CurrentCell = t.Rows[index].Cells[Math.Max(0, t.CurrentCell == null ? 0 : t.CurrentCell.ColumnIndex)];
            }
            finally { syncing = false; }
        }

        /// <summary>Lays the table out again: columns, rows, group panel, band strip, footer.</summary>
        internal void Show()
        {
            if (host == null || host.MainView != this) return;
            var t = host.Table;
            int filterCell = OptionsView.ShowAutoFilterRow && t.CurrentCell != null && t.CurrentCell.RowIndex == 0 ? t.CurrentCell.ColumnIndex : -1;
            syncing = true;
            try
            {
                var cols = LayoutColumns();
                if (!cols.SequenceEqual(layout) || t.ColumnCount != cols.Count)
                {
                    t.Columns.Clear();
                    foreach (var c in cols)
                    {
                        var dc = new DataGridViewTextBoxColumn { HeaderText = c.Caption, Tag = c, FillWeight = Math.Max(c.Width, 20), MinimumWidth = 30, SortMode = DataGridViewColumnSortMode.Programmatic };
                        if (c.IsMemo || OptionsView.RowAutoHeight) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        var align = c.AppearanceCell.TextOptions.HAlignment;
                        if (align == DevExpress.Utils.HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        if (align == DevExpress.Utils.HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        if (c.AppearanceCell.Font != null) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                        t.Columns.Add(dc);
                    }
                    layout = cols;
                }
                t.ReadOnly = false;
                t.RowHeadersVisible = OptionsView.ShowIndicator;
                t.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                t.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
                t.RowCount = 0;
                t.RowCount = shown.Count;
                for (int i = 0; i < shown.Count; i++)
                    if (shown[i].IsDetail) t.Rows[i].Height = Math.Max(t.RowTemplate.Height, (shown[i].Text.Split('\n').Length) * (t.Font.Height + 2) + 4);
                host.GroupPanel.Visible = OptionsView.ShowGroupPanel;
                host.GroupPanel.Text = GroupColumn != null ? GroupColumn.Caption : GroupPanelText;
                host.BandStrip.Visible = this is BandedGridView && OptionsView.ShowColumnHeaders;
                host.Footer.Visible = HasFooter;
                host.BandStrip.Invalidate();
                host.Footer.Invalidate();
                t.Invalidate();
            }
            finally { syncing = false; }
            if (filterCell >= 0 && filterCell < t.ColumnCount && t.RowCount > 0) t.CurrentCell = t.Rows[0].Cells[filterCell];
            else SelectShown();
        }

        private IEnumerable<Tuple<GridColumn, Rectangle>> ColumnRects(int height)
        {
            var t = host.Table;
            int x = (t.RowHeadersVisible ? t.RowHeadersWidth : 0) - t.HorizontalScrollingOffset;
            foreach (DataGridViewColumn dc in t.Columns)
            {
                yield return Tuple.Create((GridColumn)dc.Tag, new Rectangle(x, 0, dc.Width, height));
                x += dc.Width;
            }
        }

        private void PaintFooter(Graphics g)
        {
            g.Clear(SystemColors.Control);
            foreach (var cr in ColumnRects(host.Footer.Height))
                TextRenderer.DrawText(g, FooterText(cr.Item1), host.Table.Font, cr.Item2, SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        private void PaintBands(Graphics g)
        {
            g.Clear(SystemColors.Control);
            var rects = ColumnRects(host.BandStrip.Height).ToList();
            foreach (var band in rects.GroupBy(r => ((BandedGridColumn)r.Item1).OwnerBand))
            {
                var r = Rectangle.Union(band.First().Item2, band.Last().Item2);
                r.Width -= 1; r.Height -= 1;
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, band.Key == null ? "" : band.Key.Caption, host.Table.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        internal void UpdateFooter()
        {
            if (host != null) host.Footer.Invalidate();
        }

        #endregion

        /// <summary>The rows as shown, for printing and export: columns, then each row's kind and cell texts.</summary>
        internal List<ShownRow> ShownRows(bool allDetails)
        {
            if (!allDetails || MasterRowGetChildList == null) return shown.Where(r => !r.IsFilter).ToList();
            var rows = new List<ShownRow>();
            foreach (var r in shown.Where(r => !r.IsFilter && !r.IsDetail))
            {
                rows.Add(r);
                if (r.IsData) rows.AddRange(DetailRows(r.Handle).Select(t => new ShownRow { Handle = r.Handle, IsDetail = true, Text = t }));
            }
            return rows;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool IsValid { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(GridView view) : base(view) { }
        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)base[fieldName]; } }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        public new void Add(BandedGridColumn column)
        {
            base.Add(column);
            column.OwnerBand = band;
        }

        public int VisibleColumnCount { get { return this.Count(c => c.Visible); } }
    }

    /// <summary>A header over a group of columns; hiding it hides its columns.</summary>
    public class GridBand
    {
        private bool visible = true;

        public GridBand() { Columns = new GridBandColumnCollection(this); }

        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; }
        public GridBandColumnCollection Columns { get; }
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        internal BandedGridView View { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (View != null) View.LayoutChanged(); }
        }

        public int VisibleColumnCount { get { return Columns.VisibleColumnCount; } }
    }

    public class GridBandCollection : List<GridBand>
    {
        private readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }

        public new void AddRange(IEnumerable<GridBand> bands)
        {
            foreach (var b in bands) { b.View = view; Add(b); }
            view.LayoutChanged();
        }
    }

    /// <summary>A GridView whose columns stand under bands, in the order of each band's columns.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }

        internal override GridColumnCollection CreateColumns() { return new BandedGridColumnCollection(this); }

        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public GridBandCollection Bands { get; }

        internal override List<GridColumn> LayoutColumns()
        {
            // Within a band, columns follow the order of the band's Columns list, VisibleIndex is
            // ignored, and GridBand.Width is not used. DevExpress orders them by each column's
            // position in the band.
            return Bands.Where(b => b.Visible).SelectMany(b => b.Columns.Where(c => c.Visible)).Cast<GridColumn>().ToList();
        }
    }
}

// Stand-in for DevExpress XtraGrid (a commercial suite, not served by any registry): the grid's columns, summaries,
// sort info and options, with only the members the program uses. GridView.cs holds the view that works on them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>A footer (column) or group-row summary: string.Format(DisplayFormat, aggregate).</summary>
    public abstract class GridSummaryItem
    {
        protected GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat)
        {
            SummaryType = type;
            FieldName = fieldName ?? "";
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The summary over the given values; "" for none or Custom (no handler computes those).</summary>
        internal string Text(IList<object> values)
        {
            object result;
            // Only Sum and Count are computed in this stub; Min, Max and Average also give "",
            // unlike DevExpress, which computes them. Count counts every value passed in, nulls
            // included.
            switch (SummaryType)
            {
                case SummaryItemType.Sum: result = values.Where(v => v != null && !(v is DBNull)).Sum(v => Convert.ToDecimal(v)); break;
                case SummaryItemType.Count: result = values.Count; break;
                default: return "";
            }
            return string.Format(string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, result);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() : this(SummaryItemType.None) { }
        public GridColumnSummaryItem(SummaryItemType type) : base(type, "", null) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The showInGroupColumnFooter argument is dropped. The summary always goes into the group
        /// row's text, whereas DevExpress shows it under that column in the group footer.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(type, fieldName, displayFormat) { }

        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat, object tag)
            : base(type, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridSummaryItemCollection : List<GridSummaryItem> { }

    /// <summary>A detail level: the view that shows the child rows of the relation named RelationName.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode> { }

    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class ViewCollection : List<BaseView> { }
    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class EmbeddedNavigator
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        /// <summary>
        /// AllowIncrementalSearch and AllowMove are only stored and nothing here reads them.
        /// AllowMove also starts false, where DevExpress starts it true.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowMove { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// Neither flag is read in this stub, so every column's cell in the auto-filter row stays
        /// editable and filters. DevExpress turns filtering off for a column when these are false.
        /// </summary>
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>
    /// A column of a view. FieldName names the bound property, or keys an unbound column (UnboundType set), whose
    /// values come from CustomUnboundColumnData or UnboundExpression. Showing a hidden column puts it last.
    /// </summary>
    public class GridColumn
    {
        private static int shownCount;
        private int visibleIndex = -1;

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public int Width { get; set; } = 75;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public Views.Grid.GridView View { get; internal set; }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? 1000000 + ++shownCount : -1;
                if (View != null) View.LayoutChanged();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                if (View != null) View.LayoutChanged();
            }
        }

        public bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound; } }
        internal bool IsMemo { get { return ColumnEdit is RepositoryItemMemoEdit; } }

        public override string ToString() { return Caption; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }

    /// <summary>The columns of a view; the string indexer finds a column by FieldName, or gives null.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly Views.Grid.GridView view;

        internal GridColumnCollection(Views.Grid.GridView view) { this.view = view; }

        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Asks the value of an unbound column for the row at ListSourceRowIndex of the bound list.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public bool IsGetData { get; }
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A view of a GridControl; GridView does the work.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so a column or band change lays the view
        /// out at once; DevExpress holds layout updates until EndInit.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

// Stand-in for DevExpress.XtraGrid.Columns and the grid's summary items (DevExpress WinForms suite):
// grid columns bound to a data field or unbound, their collection (by index in AddRange order, or by
// field name), sort infos and group summary items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowSort = DefaultBoolean.Default;
            ShowInExpressionEditor = true;
        }

        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInExpressionEditor { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class GridColumn : Component
    {
        int visibleIndex = -1;
        int groupIndex = -1;
        bool visible;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            GroupFormat = new FormatInfo();
            DisplayFormat = new FormatInfo();
            Width = 75;
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string FieldNameSortGroup { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo GroupFormat { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (View != null && !View.IsInitializing)
                    View.MoveColumn(this, value ? int.MaxValue : -1);
                else if (!value)
                    visibleIndex = -1;
            }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visible = value >= 0;
                if (View != null && !View.IsInitializing)
                    View.MoveColumn(this, value);
                else
                    visibleIndex = value;
            }
        }

        internal int RawVisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; }
        }

        // setting 0, 1, ... groups by this column at that level; -1 ungroups
        public int GroupIndex
        {
            get { return groupIndex; }
            set
            {
                if (groupIndex == value)
                    return;
                groupIndex = value;
                if (value >= 0 && SortOrder == ColumnSortOrder.None)
                    SortOrder = ColumnSortOrder.Ascending;
                if (View != null)
                    View.OnGroupingChanged(this);
            }
        }

        // true when the column's value comes from CustomUnboundColumnData (no such field in the table)
        internal bool IsUnbound(System.Data.DataTable table)
        {
            if (table != null && FieldName != null && table.Columns.Contains(FieldName))
                return false;
            return UnboundType != UnboundColumnType.Bound;
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in this)
                    if (c.FieldName == fieldName)
                        return c;
                return null;
            }
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in this)
                if (c.Name == name)
                    return c;
            return null;
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this[fieldName];
        }

        public new void Add(GridColumn column)
        {
            column.View = view;
            base.Add(column);
            view.OnGroupingChanged(column);
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
                Add(c);
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName)
        {
            GridColumn c = AddField(fieldName);
            c.Visible = true;
            return c;
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    // The first GroupCount entries group the view (as DevExpress's GroupCount with SortInfo does).
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo i in infos)
            {
                Add(i);
                i.Column.SortOrder = i.SortOrder;
            }
            view.ApplySortInfo();
        }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }

        public string GetDisplayText(object value)
        {
            if (string.IsNullOrEmpty(DisplayFormat))
                return Convert.ToString(value);
            try
            {
                return string.Format(DisplayFormat, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat, object tag)
            : this(summaryType, fieldName, showInGroupColumnFooter, displayFormat)
        {
            Tag = tag;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            base.AddRange(items);
        }
    }
}

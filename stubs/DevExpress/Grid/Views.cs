// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView/ColumnView and DevExpress.XtraGrid.Views.Grid.GridView
// (DevExpress WinForms suite). A GridView works over its GridControl's DataSource (a DataTable): it
// filters the table's rows with the DevExpress criteria of ActiveFilterString/ActiveFilterCriteria
// (turned into a DataView RowFilter), orders them by the grouped and sorted columns, numbers the data
// rows 0..DataRowCount-1 in display order and the group rows -1, -2, ... and keeps focus, selection,
// expanded groups, unbound columns and group summaries. The GridControl paints what it computes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount;

        public BaseView()
        {
            PaintStyleName = "Default";
        }

        public string Name { get; set; }
        public string PaintStyleName { get; set; }
        public object Tag { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        internal bool IsInitializing { get { return initCount > 0; } }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this))
                    value.ViewCollection.Add(this);
                OnDataSourceChanged();
            }
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        public virtual void BeginInit()
        {
            initCount++;
        }

        public virtual void EndInit()
        {
            if (initCount > 0)
                initCount--;
        }

        /// <summary>
        /// RefreshData does nothing in this stub, unlike DevExpress, where it updates the view from
        /// its data source and sorts, groups and filters the rows again.
        /// </summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>
        /// BeginDataUpdate and EndDataUpdate do nothing in this stub, unlike DevExpress, where
        /// BeginDataUpdate holds back the view's data and visual updates until the matching
        /// EndDataUpdate applies them.
        /// </summary>
        public virtual void BeginDataUpdate()
        {
        }

        public virtual void EndDataUpdate()
        {
        }

        public void Invalidate()
        {
            if (gridControl != null && gridControl.MainView == this)
                gridControl.Invalidate();
        }

        internal virtual void OnDataSourceChanged()
        {
        }
    }

    public class ColumnView : BaseView
    {
        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }

        // Places a column at a visible position (-1 hides it) and renumbers the other visible columns.
        internal void MoveColumn(GridColumn column, int index)
        {
            List<GridColumn> order = GetVisibleColumns();
            order.Remove(column);
            if (index >= 0)
                order.Insert(Math.Min(index, order.Count), column);
            else
                column.RawVisibleIndex = -1;
            for (int i = 0; i < order.Count; i++)
                order[i].RawVisibleIndex = i;
            Invalidate();
        }

        // Visible columns in VisibleIndex order (grouped columns included).
        public List<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridColumn c in Columns)
                if (c.Visible && c.RawVisibleIndex >= 0)
                    list.Add(c);
            List<GridColumn> stable = new List<GridColumn>(list);
            list.Sort((a, b) => a.RawVisibleIndex != b.RawVisibleIndex ? a.RawVisibleIndex.CompareTo(b.RawVisibleIndex) : stable.IndexOf(a).CompareTo(stable.IndexOf(b)));
            return list;
        }

        internal virtual void OnGroupingChanged(GridColumn column)
        {
        }

        internal virtual void ApplySortInfo()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            FocusedCell = new AppearanceObject();
            FocusedRow = new AppearanceObject();
            SelectedRow = new AppearanceObject();
            GroupRow = new AppearanceObject();
            Row = new AppearanceObject();
            HeaderPanel = new AppearanceObject();
            EmptySpace = new AppearanceObject();
            FooterPanel = new AppearanceObject();
        }

        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject GroupRow { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject EmptySpace { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
    }

    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowColumnHeaders = true;
            ShowGroupPanel = true;
            ShowIndicator = true;
            ColumnAutoWidth = true;
            ShowDetailButtons = true;
        }

        public bool ShowColumnHeaders { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        /// <summary>
        /// Both focus-appearance options start false in this stub, unlike DevExpress, where they
        /// default to true and the focused cell and row are painted with their own appearance.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// All four options start false in this stub, unlike DevExpress, where each defaults to
        /// true, so a view built on this stub forbids column moving, grouping, filtering and
        /// sorting unless code turns them on.
        /// </summary>
        public bool AllowColumnMoving { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// All three menu options start false in this stub, unlike DevExpress, where each defaults
        /// to true and the column, group panel and footer menus are shown.
        /// </summary>
        public bool EnableColumnMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
    }

    public partial class GridView : ColumnView
    {
        public GridView()
        {
            Appearance = new GridViewAppearances();
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsSelection = new GridOptionsSelection();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
            GroupSummary = new GridGroupSummaryItemCollection();
            GroupFormat = "{0}: [#image]{1} {2}";
            activeFilterEnabled = true;
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FooterPanelHeight { get; set; }
        public string GroupFormat { get; set; }
        public int RowHeight { get; set; }

        // With SortInfo, the first GroupCount sorted columns group the view.
        int groupCount;
        public int GroupCount
        {
            get { return GroupedColumns.Count; }
            set
            {
                groupCount = value;
                ApplySortInfo();
            }
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event CustomSummaryExistEventHandler CustomSummaryExists;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowGroupRowCellEventHandler CustomDrawGroupRowCell;
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event RowClickEventHandler RowClick;

        internal override void ApplySortInfo()
        {
            if (IsInitializing && SortInfo.Count == 0)
                return;
            for (int i = 0; i < SortInfo.Count && i < groupCount; i++)
                SortInfo[i].Column.GroupIndex = i;
            MarkDirty();
        }

        // grouped columns by GroupIndex
        public List<GridColumn> GroupedColumns
        {
            get
            {
                List<GridColumn> list = new List<GridColumn>();
                foreach (GridColumn c in Columns)
                    if (c.GroupIndex >= 0)
                        list.Add(c);
                list.Sort((a, b) => a.GroupIndex.CompareTo(b.GroupIndex));
                return list;
            }
        }

        internal override void OnGroupingChanged(GridColumn column)
        {
            MarkDirty();
        }

        // Data columns shown by the control: visible, not grouped, in VisibleIndex order.
        public List<GridColumn> GetDisplayColumns()
        {
            List<GridColumn> list = GetVisibleColumns();
            if (!OptionsView.ShowGroupedColumns)
                list.RemoveAll(c => c.GroupIndex >= 0);
            return list;
        }

        internal void RaiseRowClick(System.Windows.Forms.MouseEventArgs e, int rowHandle)
        {
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        }

        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e)
        {
            CustomDrawEmptyForeground?.Invoke(this, e);
        }

        internal void RaiseCustomDrawGroupRow(RowObjectCustomDrawEventArgs e)
        {
            CustomDrawGroupRow?.Invoke(this, e);
        }

        internal void RaiseCustomDrawFooter(RowObjectCustomDrawEventArgs e)
        {
            CustomDrawFooter?.Invoke(this, e);
        }
    }
}

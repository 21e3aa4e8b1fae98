// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView's data behaviour (DevExpress WinForms suite):
// filtering, grouping, row handles, values, focus, selection and group summaries over a DataTable.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        // One group row: the data rows [First, Last] share this group's value and its parents' values.
        internal class Group
        {
            public int Handle;
            public int Level;
            public object Value;
            public string Key;
            public GridColumn Column;
            public Group Parent;
            public List<Group> Children = new List<Group>();
            public int First;
            public int Last;
        }

        DataTable table;
        bool dirty = true;
        bool visibleDirty = true;
        int updateLock;
        string filterString = "";
        CriteriaOperator filterCriteria;
        bool activeFilterEnabled;
        List<DataRow> dataRows = new List<DataRow>();
        Dictionary<DataRow, int> handleOf = new Dictionary<DataRow, int>();
        Dictionary<DataRow, int> listIndexOf = new Dictionary<DataRow, int>();
        List<Group> groups = new List<Group>();
        List<Group> rootGroups = new List<Group>();
        Dictionary<string, Group> groupByKey = new Dictionary<string, Group>();
        List<Group> innermostOf = new List<Group>();
        List<int> visibleRows = new List<int>();
        HashSet<string> expanded = new HashSet<string>();
        Dictionary<int, string> summaryCache = new Dictionary<int, string>();
        int focusedHandle = GridControl.InvalidRowHandle;
        DataRow focusedRow;
        string focusedGroupKey;
        DataRow newRow;
        readonly List<object> selection = new List<object>();
        int selectionAnchor = GridControl.InvalidRowHandle;

        #region data source

        internal DataTable Table { get { return table; } }

        /// <summary>
        /// Only a DataTable, a DataView or a DataSet gives rows in this stub, and a DataView is
        /// used only through its Table, so the view's own RowFilter and Sort play no part;
        /// DevExpress also binds to other list sources, such as a BindingSource or an IList, and
        /// shows a DataView's rows as that view presents them.
        /// </summary>
        internal override void OnDataSourceChanged()
        {
            DataTable t = null;
            object ds = GridControl == null ? null : GridControl.DataSource;
            if (ds is DataTable)
                t = (DataTable)ds;
            else if (ds is DataView)
                t = ((DataView)ds).Table;
            else if (ds is DataSet && ((DataSet)ds).Tables.Count > 0)
                t = ((DataSet)ds).Tables[string.IsNullOrEmpty(GridControl.DataMember) ? ((DataSet)ds).Tables[0].TableName : GridControl.DataMember];
            if (t != table)
            {
                if (table != null)
                {
                    table.RowChanged -= Table_RowChanged;
                    table.RowDeleted -= Table_RowChanged;
                    table.ColumnChanged -= Table_ColumnChanged;
                    table.TableCleared -= Table_TableCleared;
                }
                table = t;
                if (table != null)
                {
                    table.RowChanged += Table_RowChanged;
                    table.RowDeleted += Table_RowChanged;
                    table.ColumnChanged += Table_ColumnChanged;
                    table.TableCleared += Table_TableCleared;
                }
                focusedRow = null;
                focusedHandle = GridControl.InvalidRowHandle;
                selection.Clear();
            }
            MarkDirty();
        }

        void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Change && e.Action != DataRowAction.Commit)
                MarkDirty();
            else
                ValuesChanged();
        }

        void Table_TableCleared(object sender, DataTableClearEventArgs e)
        {
            MarkDirty();
        }

        void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row.RowState == DataRowState.Detached)
                return;
            string name = e.Column.ColumnName;
            bool affects = FilterText.IndexOf("[" + name + "]", StringComparison.OrdinalIgnoreCase) >= 0;
            foreach (GridColumn c in Columns)
                if (c.FieldName == name && (c.GroupIndex >= 0 || c.SortOrder != ColumnSortOrder.None))
                    affects = true;
            if (affects)
                MarkDirty();
            else
                ValuesChanged();
        }

        void ValuesChanged()
        {
            summaryCache.Clear();
            if (updateLock == 0)
                Invalidate();
        }

        internal void MarkDirty()
        {
            dirty = true;
            visibleDirty = true;
            summaryCache.Clear();
            if (updateLock == 0)
            {
                Invalidate();
                if (GridControl != null)
                    GridControl.UpdateScrollBars();
            }
        }

        public override void RefreshData()
        {
            MarkDirty();
        }

        public override void BeginDataUpdate()
        {
            updateLock++;
        }

        public override void EndDataUpdate()
        {
            if (updateLock > 0)
                updateLock--;
            if (updateLock == 0)
                MarkDirty();
        }

        /// <summary>
        /// In this stub BeginUpdate does the same as BeginDataUpdate, so the matching EndUpdate
        /// refilters, re-sorts and regroups the rows; in DevExpress, BeginUpdate only suspends
        /// redrawing of the view until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            BeginDataUpdate();
        }

        public void EndUpdate()
        {
            EndDataUpdate();
        }

        #endregion

        #region filter

        public bool ActiveFilterEnabled
        {
            get { return activeFilterEnabled; }
            set
            {
                activeFilterEnabled = value;
                MarkDirty();
            }
        }

        // DevExpress criteria text; assigning one applies it (and enables the filter), an empty string clears it.
        public string ActiveFilterString
        {
            get { return FilterText; }
            set
            {
                filterString = value ?? "";
                filterCriteria = null;
                activeFilterEnabled = true;
                MarkDirty();
            }
        }

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return filterCriteria; }
            set
            {
                filterCriteria = value;
                filterString = CriteriaOperator.ToString(value);
                activeFilterEnabled = true;
                MarkDirty();
            }
        }

        string FilterText { get { return filterString ?? ""; } }

        public void ClearColumnsFilter()
        {
            ActiveFilterString = "";
        }

        // DevExpress criteria -> DataView RowFilter: || and && become OR and AND, Contains/StartsWith/
        // EndsWith become LIKE; the rest ([Col] = 'v', AND, OR, In (...), comparisons) is common ground.
        internal static string ToRowFilter(string criteria)
        {
            if (string.IsNullOrWhiteSpace(criteria))
                return "";
            string s = Regex.Replace(criteria, @"\|\|", " OR ");
            s = Regex.Replace(s, "&&", " AND ");
            s = Regex.Replace(s, @"(Contains|StartsWith|EndsWith)\(\s*\[([^\]]+)\]\s*,\s*'((?:[^']|'')*)'\s*\)", m =>
            {
                string v = Regex.Replace(m.Groups[3].Value, @"[\[\]\*%]", "[$0]");
                string f = m.Groups[1].Value;
                return "[" + m.Groups[2].Value + "] LIKE '" + (f == "StartsWith" ? "" : "%") + v + (f == "EndsWith" ? "" : "%") + "'";
            }, RegexOptions.IgnoreCase);
            return s;
        }

        #endregion

        #region building rows and groups

        void Ensure()
        {
            if (dirty)
                Rebuild();
            if (visibleDirty)
                BuildVisible();
        }

        object SortValue(DataRow row, GridColumn c)
        {
            if (c.IsUnbound(table))
                return GetUnboundValue(c, row);
            if (c.FieldName == null || !table.Columns.Contains(c.FieldName))
                return null;
            return row[c.FieldName];
        }

        static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb)
                return na == nb ? 0 : na ? -1 : 1;
            if (a is string && b is string)
                return string.Compare((string)a, (string)b, StringComparison.CurrentCulture);
            try
            {
                return System.Collections.Comparer.Default.Compare(a, b);
            }
            catch (ArgumentException)
            {
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
            }
        }

        void Rebuild()
        {
            dirty = false;
            visibleDirty = true;
            summaryCache.Clear();
            List<DataRow> rows = new List<DataRow>();
            listIndexOf = new Dictionary<DataRow, int>();
            if (table != null)
            {
                HashSet<DataRow> passing = null;
                string rf = activeFilterEnabled ? ToRowFilter(FilterText) : "";
                if (rf.Length > 0)
                {
                    try
                    {
                        DataView dv = new DataView(table, rf, "", DataViewRowState.CurrentRows);
                        passing = new HashSet<DataRow>();
                        foreach (DataRowView v in dv)
                            passing.Add(v.Row);
                    }
                    catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is ArgumentException || ex is FormatException || ex is InvalidCastException)
                    {
                        passing = null;
                    }
                }
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow r = table.Rows[i];
                    listIndexOf[r] = i;
                    if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached)
                        continue;
                    if (passing == null || passing.Contains(r))
                        rows.Add(r);
                }
            }
            List<GridColumn> grouped = GroupedColumns;
            List<GridColumn> keys = new List<GridColumn>(grouped);
            foreach (GridColumn c in Columns)
                if (c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None)
                    keys.Add(c);
            if (keys.Count > 0 && table != null)
            {
                Dictionary<DataRow, object[]> values = new Dictionary<DataRow, object[]>();
                Dictionary<DataRow, int> order = new Dictionary<DataRow, int>();
                for (int i = 0; i < rows.Count; i++)
                {
                    object[] v = new object[keys.Count];
                    for (int k = 0; k < keys.Count; k++)
                        v[k] = SortValue(rows[i], keys[k]);
                    values[rows[i]] = v;
                    order[rows[i]] = i;
                }
                rows.Sort((a, b) =>
                {
                    object[] va = values[a], vb = values[b];
                    for (int k = 0; k < keys.Count; k++)
                    {
                        int c = CompareValues(va[k], vb[k]);
                        if (c != 0)
                            return keys[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                    }
                    return order[a].CompareTo(order[b]);
                });
            }
            dataRows = rows;
            handleOf = new Dictionary<DataRow, int>();
            for (int i = 0; i < rows.Count; i++)
                handleOf[rows[i]] = i;

            // groups, numbered -1, -2, ... in display (depth-first) order
            groups = new List<Group>();
            rootGroups = new List<Group>();
            groupByKey = new Dictionary<string, Group>();
            innermostOf = new List<Group>();
            Group[] open = new Group[grouped.Count];
            for (int i = 0; i < rows.Count && grouped.Count > 0; i++)
            {
                int changedLevel = -1;
                for (int l = 0; l < grouped.Count; l++)
                {
                    object v = SortValue(rows[i], grouped[l]);
                    if (open[l] == null || CompareValues(open[l].Value, v) != 0)
                    {
                        changedLevel = l;
                        break;
                    }
                }
                if (changedLevel >= 0)
                {
                    for (int l = changedLevel; l < grouped.Count; l++)
                    {
                        Group g = new Group();
                        g.Level = l;
                        g.Column = grouped[l];
                        g.Value = SortValue(rows[i], grouped[l]);
                        g.Parent = l > 0 ? open[l - 1] : null;
                        g.Key = (g.Parent == null ? "" : g.Parent.Key + "\u0001") + l + ":" + Convert.ToString(g.Value, CultureInfo.InvariantCulture);
                        g.Handle = -(groups.Count + 1);
                        g.First = i;
                        groups.Add(g);
                        groupByKey[g.Key] = g;
                        if (g.Parent == null)
                            rootGroups.Add(g);
                        else
                            g.Parent.Children.Add(g);
                        open[l] = g;
                    }
                }
                for (int l = 0; l < grouped.Count; l++)
                    open[l].Last = i;
                innermostOf.Add(open[grouped.Count - 1]);
            }

            // focus follows its DataRow; a row gone keeps its position
            int old = focusedHandle;
            if (newRow != null)
                focusedHandle = GridControl.NewItemRowHandle;
            else if (focusedRow != null && handleOf.ContainsKey(focusedRow))
                focusedHandle = handleOf[focusedRow];
            else if (focusedGroupKey != null && groupByKey.ContainsKey(focusedGroupKey))
                focusedHandle = groupByKey[focusedGroupKey].Handle;
            else if (rows.Count > 0)
            {
                focusedHandle = Math.Max(0, Math.Min(old >= 0 ? old : 0, rows.Count - 1));
                if (grouped.Count > 0 && old < 0 && old != GridControl.NewItemRowHandle)
                    focusedHandle = -1;
            }
            else
                focusedHandle = groups.Count > 0 ? -1 : GridControl.InvalidRowHandle;
            SetFocusState(focusedHandle);
            if (old != focusedHandle)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, focusedHandle));
        }

        void SetFocusState(int handle)
        {
            focusedHandle = handle;
            if (handle == GridControl.NewItemRowHandle)
                return;
            focusedRow = IsDataHandle(handle) ? dataRows[handle] : null;
            Group g = GroupOf(handle);
            focusedGroupKey = g == null ? null : g.Key;
        }

        void BuildVisible()
        {
            visibleDirty = false;
            visibleRows = new List<int>();
            if (groups.Count == 0)
            {
                for (int i = 0; i < dataRows.Count; i++)
                    visibleRows.Add(i);
                return;
            }
            foreach (Group g in rootGroups)
                AddVisible(g);
        }

        void AddVisible(Group g)
        {
            visibleRows.Add(g.Handle);
            if (!expanded.Contains(g.Key))
                return;
            if (g.Children.Count > 0)
                foreach (Group c in g.Children)
                    AddVisible(c);
            else
                for (int i = g.First; i <= g.Last; i++)
                    visibleRows.Add(i);
        }

        bool IsDataHandle(int handle)
        {
            return handle >= 0 && handle < dataRows.Count;
        }

        Group GroupOf(int handle)
        {
            int i = -handle - 1;
            return handle < 0 && i < groups.Count ? groups[i] : null;
        }

        internal DataRow RowOf(int handle)
        {
            if (handle == GridControl.NewItemRowHandle)
                return newRow;
            Ensure();
            if (handle == focusedHandle && focusedRow != null)
                return focusedRow;
            return IsDataHandle(handle) ? dataRows[handle] : null;
        }

        #endregion

        #region row handles and groups

        public int DataRowCount
        {
            get
            {
                Ensure();
                return dataRows.Count;
            }
        }

        // visible rows: group rows and the data rows inside expanded groups
        public int RowCount
        {
            get
            {
                Ensure();
                return visibleRows.Count;
            }
        }

        public int GetVisibleRowHandle(int rowVisibleIndex)
        {
            Ensure();
            return rowVisibleIndex >= 0 && rowVisibleIndex < visibleRows.Count ? visibleRows[rowVisibleIndex] : GridControl.InvalidRowHandle;
        }

        public int GetVisibleIndex(int rowHandle)
        {
            Ensure();
            return visibleRows.IndexOf(rowHandle);
        }

        public bool IsGroupRow(int rowHandle)
        {
            Ensure();
            return GroupOf(rowHandle) != null;
        }

        public bool IsDataRow(int rowHandle)
        {
            Ensure();
            return IsDataHandle(rowHandle);
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            Ensure();
            return IsDataHandle(rowHandle) || GroupOf(rowHandle) != null;
        }

        public int GetRowLevel(int rowHandle)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            if (g != null)
                return g.Level;
            return IsDataHandle(rowHandle) ? groupsLevelCount : 0;
        }

        int groupsLevelCount { get { return groups.Count == 0 ? 0 : GroupedColumns.Count; } }

        // a group's children are its sub-group rows or, at the innermost level, its data rows
        public int GetChildRowCount(int rowHandle)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            if (g == null)
                return 0;
            return g.Children.Count > 0 ? g.Children.Count : g.Last - g.First + 1;
        }

        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            if (g == null || childIndex < 0 || childIndex >= GetChildRowCount(rowHandle))
                return GridControl.InvalidRowHandle;
            return g.Children.Count > 0 ? g.Children[childIndex].Handle : g.First + childIndex;
        }

        public int GetParentRowHandle(int rowHandle)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            if (g != null)
                return g.Parent == null ? GridControl.InvalidRowHandle : g.Parent.Handle;
            return IsDataHandle(rowHandle) && innermostOf.Count > rowHandle ? innermostOf[rowHandle].Handle : GridControl.InvalidRowHandle;
        }

        // a group row's value; null for any other handle
        public object GetGroupRowValue(int rowHandle)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            return g != null ? g.Value : null;
        }

        public object GetGroupRowValue(int rowHandle, GridColumn column)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            for (; g != null; g = g.Parent)
                if (g.Column == column)
                    return g.Value;
            return IsDataHandle(rowHandle) ? GetRowCellValue(rowHandle, column) : null;
        }

        public bool GetRowExpanded(int rowHandle)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            return g != null && expanded.Contains(g.Key);
        }

        public void SetRowExpanded(int rowHandle, bool expand)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            if (g == null)
                return;
            if (expand)
                expanded.Add(g.Key);
            else
                expanded.Remove(g.Key);
            visibleDirty = true;
            Invalidate();
            if (GridControl != null)
                GridControl.UpdateScrollBars();
        }

        public void ExpandGroupRow(int rowHandle)
        {
            SetRowExpanded(rowHandle, true);
        }

        public void CollapseGroupRow(int rowHandle)
        {
            SetRowExpanded(rowHandle, false);
        }

        public void ExpandAllGroups()
        {
            Ensure();
            foreach (Group g in groups)
                expanded.Add(g.Key);
            visibleDirty = true;
            Invalidate();
            if (GridControl != null)
                GridControl.UpdateScrollBars();
        }

        public void CollapseAllGroups()
        {
            expanded.Clear();
            visibleDirty = true;
            Invalidate();
            if (GridControl != null)
                GridControl.UpdateScrollBars();
        }

        void ExpandParents(int rowHandle)
        {
            Group g = GroupOf(rowHandle);
            if (g != null)
                g = g.Parent;
            else if (IsDataHandle(rowHandle) && innermostOf.Count > rowHandle)
                g = innermostOf[rowHandle];
            for (; g != null; g = g.Parent)
                if (expanded.Add(g.Key))
                    visibleDirty = true;
        }

        // first data row whose cell equals the value, or GridControl.InvalidRowHandle
        public int LocateByValue(string fieldName, object value)
        {
            return LocateByValue(0, Columns[fieldName], fieldName, value);
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            return LocateByValue(startRowHandle, column, column == null ? null : column.FieldName, value);
        }

        int LocateByValue(int start, GridColumn column, string fieldName, object value)
        {
            Ensure();
            for (int h = Math.Max(0, start); h < dataRows.Count; h++)
            {
                object v = column != null ? GetRowCellValue(h, column) : GetRowCellValue(h, fieldName);
                if (ValuesEqual(v, value))
                    return h;
            }
            return GridControl.InvalidRowHandle;
        }

        static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull)
                a = null;
            if (b is DBNull)
                b = null;
            if (a == null || b == null)
                return a == null && b == null;
            return a.Equals(b) || Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        #endregion

        #region values

        internal int ListSourceIndexOf(DataRow row)
        {
            int i;
            return row != null && listIndexOf.TryGetValue(row, out i) ? i : -1;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return ListSourceIndexOf(RowOf(rowHandle));
        }

        object GetUnboundValue(GridColumn column, DataRow row)
        {
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, ListSourceIndexOf(row), null, true);
            e.Row = row;
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        GridColumn FindColumn(string fieldName)
        {
            return Columns[fieldName] ?? Columns.ColumnByName(fieldName);
        }

        static object ReadField(DataRow row, string fieldName)
        {
            if (row == null || fieldName == null || !row.Table.Columns.Contains(fieldName) || row.RowState == DataRowState.Deleted)
                return null;
            return row[fieldName];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null)
                return null;
            DataRow row = RowOf(rowHandle);
            if (row == null)
            {
                Group g = GroupOf(rowHandle);
                for (; g != null; g = g.Parent)
                    if (g.Column == column)
                        return g.Value;
                return null;
            }
            if (column.IsUnbound(table))
                return GetUnboundValue(column, row);
            return ReadField(row, column.FieldName);
        }

        // by field name, or by a column's Name (an unbound column's value comes from its event)
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = FindColumn(fieldName);
            if (c != null)
                return GetRowCellValue(rowHandle, c);
            return ReadField(RowOf(rowHandle), fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            DataRow row = RowOf(rowHandle);
            return GetDisplayText(column, GetRowCellValue(rowHandle, column), ListSourceIndexOf(row), 0);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, FindColumn(fieldName));
        }

        internal string GetDisplayText(GridColumn column, object value, int listSourceRowIndex, int groupRowHandle)
        {
            // Text comes only from Convert.ToString in the current culture, then the
            // CustomColumnDisplayText handler; the column's DisplayFormat and its editor's
            // formatting, which DevExpress applies to cell text, are not used in this stub.
            string text = value == null || value is DBNull ? "" : Convert.ToString(value);
            if (CustomColumnDisplayText == null || column == null)
                return text;
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs
            {
                Column = column,
                Value = value,
                DisplayText = text,
                ListSourceRowIndex = listSourceRowIndex,
                GroupRowHandle = groupRowHandle
            };
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            if (column == null || table == null || listSourceRowIndex < 0 || listSourceRowIndex >= table.Rows.Count)
                return null;
            DataRow row = table.Rows[listSourceRowIndex];
            if (column.IsUnbound(table))
                return GetUnboundValue(column, row);
            return ReadField(row, column.FieldName);
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            GridColumn c = FindColumn(fieldName);
            if (c != null)
                return GetListSourceRowCellValue(listSourceRowIndex, c);
            if (table == null || listSourceRowIndex < 0 || listSourceRowIndex >= table.Rows.Count)
                return null;
            return ReadField(table.Rows[listSourceRowIndex], fieldName);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null)
                return;
            DataRow row = RowOf(rowHandle);
            if (row == null || row.RowState == DataRowState.Deleted)
                return;
            if (column.IsUnbound(table))
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, ListSourceIndexOf(row), value, false);
                e.Row = row;
                CustomUnboundColumnData?.Invoke(this, e);
            }
            else if (!WriteField(row, column.FieldName, value))
                return;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = FindColumn(fieldName);
            if (c != null)
                SetRowCellValue(rowHandle, c, value);
            else
                WriteField(RowOf(rowHandle), fieldName, value);
        }

        static bool WriteField(DataRow row, string fieldName, object value)
        {
            if (row == null || fieldName == null || !row.Table.Columns.Contains(fieldName) || row.RowState == DataRowState.Deleted)
                return false;
            try
            {
                row[fieldName] = value ?? DBNull.Value;
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(FocusedRowHandle, column);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(FocusedRowHandle, fieldName, value);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return RowOf(rowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return RowOf(FocusedRowHandle);
        }

        public object GetRow(int rowHandle)
        {
            return RowOf(rowHandle);
        }

        public object GetFocusedRow()
        {
            return GetFocusedDataRow();
        }

        #endregion

        #region focus, navigation, editing

        public int FocusedRowHandle
        {
            get
            {
                Ensure();
                return focusedHandle;
            }
            set
            {
                Ensure();
                if (value != GridControl.NewItemRowHandle && !IsDataHandle(value) && GroupOf(value) == null)
                    return;
                FocusRow(value, false);
            }
        }

        // moves focus (expanding the groups around the row); a navigation call also resets the selection
        internal void FocusRow(int handle, bool resetSelection)
        {
            int old = focusedHandle;
            if (newRow != null && handle != GridControl.NewItemRowHandle)
                newRow = null;
            SetFocusState(handle);
            ExpandParents(handle);
            if (resetSelection && selection.Count > 0)
            {
                selection.Clear();
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
            }
            if (resetSelection)
                selectionAnchor = handle;
            if (GridControl != null)
            {
                GridControl.UpdateScrollBars();
                GridControl.MakeRowVisible(handle);
                GridControl.Invalidate();
            }
            if (old != handle)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, handle));
        }

        public void MoveFirst()
        {
            Ensure();
            if (dataRows.Count > 0)
                FocusRow(0, true);
        }

        public void MoveNext()
        {
            Ensure();
            if (dataRows.Count == 0)
                return;
            int h = IsDataHandle(focusedHandle) ? Math.Min(focusedHandle + 1, dataRows.Count - 1) : 0;
            FocusRow(h, true);
        }

        public void MovePrev()
        {
            Ensure();
            if (dataRows.Count > 0)
                FocusRow(IsDataHandle(focusedHandle) ? Math.Max(focusedHandle - 1, 0) : 0, true);
        }

        public void MoveLast()
        {
            Ensure();
            if (dataRows.Count > 0)
                FocusRow(dataRows.Count - 1, true);
        }

        // starts a new focused row; UpdateCurrentRow adds it to the table
        public void AddNewRow()
        {
            // No InitNewRow event is raised for the new row in this stub, unlike DevExpress, which
            // raises it so that handlers can fill in default values.
            if (table == null)
                return;
            UpdateCurrentRow();
            Ensure();
            int old = focusedHandle;
            newRow = table.NewRow();
            focusedRow = newRow;
            focusedGroupKey = null;
            focusedHandle = GridControl.NewItemRowHandle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, focusedHandle));
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle;
        }

        public bool UpdateCurrentRow()
        {
            // This stub always returns true and runs no row validation; DevExpress raises
            // ValidateRow and returns false when the row is rejected.
            if (newRow != null && table != null)
            {
                DataRow r = newRow;
                newRow = null;
                focusedRow = r;
                table.Rows.Add(r);
                Ensure();
            }
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            if (newRow != null)
            {
                newRow = null;
                focusedRow = null;
                MarkDirty();
            }
        }

        public bool PostEditor()
        {
            // No in-place editor exists in this stub: PostEditor always reports success, and
            // CloseEditor and ShowEditor do nothing, whereas DevExpress saves, closes or opens the
            // focused cell's editor.
            return true;
        }

        public void CloseEditor()
        {
        }

        public void ShowEditor()
        {
        }

        #endregion

        #region selection

        public bool IsRowSelected(int rowHandle)
        {
            Ensure();
            object key = SelectionKey(rowHandle);
            return key != null && selection.Contains(key);
        }

        object SelectionKey(int rowHandle)
        {
            if (IsDataHandle(rowHandle))
                return dataRows[rowHandle];
            Group g = GroupOf(rowHandle);
            return g == null ? null : g.Key;
        }

        int HandleOfKey(object key)
        {
            int h;
            Group g;
            if (key is DataRow)
                return handleOf.TryGetValue((DataRow)key, out h) ? h : GridControl.InvalidRowHandle;
            return groupByKey.TryGetValue((string)key, out g) ? g.Handle : GridControl.InvalidRowHandle;
        }

        public void SelectRow(int rowHandle)
        {
            // Rows are added to the selection even when multiple selection is off, unlike
            // DevExpress, where SelectRow does nothing unless OptionsSelection.MultiSelect is
            // enabled.
            Ensure();
            object key = SelectionKey(rowHandle);
            if (key == null || selection.Contains(key))
                return;
            selection.Add(key);
            Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }

        public void UnselectRow(int rowHandle)
        {
            Ensure();
            object key = SelectionKey(rowHandle);
            if (key == null || !selection.Remove(key))
                return;
            Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
        }

        public void ClearSelection()
        {
            if (selection.Count == 0)
                return;
            selection.Clear();
            Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        // every group row and every data row
        public void SelectAll()
        {
            Ensure();
            selection.Clear();
            foreach (Group g in groups)
                selection.Add(g.Key);
            foreach (DataRow r in dataRows)
                selection.Add(r);
            Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        internal void SelectRange(int fromHandle, int toHandle)
        {
            Ensure();
            int a = visibleRows.IndexOf(fromHandle), b = visibleRows.IndexOf(toHandle);
            if (a < 0 || b < 0)
            {
                SelectRow(toHandle);
                return;
            }
            for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++)
            {
                object key = SelectionKey(visibleRows[i]);
                if (key != null && !selection.Contains(key))
                    selection.Add(key);
            }
            Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        internal int SelectionAnchor
        {
            get { return selectionAnchor; }
            set { selectionAnchor = value; }
        }

        // the selected rows' handles; with no explicit selection, the focused row
        public int[] GetSelectedRows()
        {
            Ensure();
            List<int> list = new List<int>();
            foreach (object key in selection)
            {
                int h = HandleOfKey(key);
                if (h != GridControl.InvalidRowHandle)
                    list.Add(h);
            }
            if (list.Count == 0 && (IsDataHandle(focusedHandle) || GroupOf(focusedHandle) != null))
                list.Add(focusedHandle);
            return list.ToArray();
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        // deletes the DataRows of the selected rows (a selected group row: all its data rows)
        public void DeleteSelectedRows()
        {
            Ensure();
            List<DataRow> doomed = new List<DataRow>();
            foreach (int h in GetSelectedRows())
            {
                Group g = GroupOf(h);
                if (g != null)
                {
                    for (int i = g.First; i <= g.Last; i++)
                        if (!doomed.Contains(dataRows[i]))
                            doomed.Add(dataRows[i]);
                }
                else if (IsDataHandle(h) && !doomed.Contains(dataRows[h]))
                    doomed.Add(dataRows[h]);
            }
            selection.Clear();
            if (doomed.Count == 0)
                return;
            BeginDataUpdate();
            foreach (DataRow r in doomed)
                if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                    r.Delete();
            EndDataUpdate();
            Ensure();
        }

        public void DeleteRow(int rowHandle)
        {
            DataRow r = RowOf(rowHandle);
            if (r != null && r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                r.Delete();
        }

        #endregion

        #region group rows: text and summaries

        internal string GetGroupRowText(int rowHandle)
        {
            Ensure();
            Group g = GroupOf(rowHandle);
            if (g == null)
                return "";
            string value = GetDisplayText(g.Column, g.Value, ListSourceIndexOf(dataRows[g.First]), g.Handle);
            string format = (GroupFormat ?? "").Replace("[#image]", "");
            try
            {
                return string.Format(format, g.Column.GetCaption(), value, GetGroupSummaryText(g)).Trim();
            }
            catch (FormatException)
            {
                return g.Column.GetCaption() + ": " + value + " " + GetGroupSummaryText(g);
            }
        }

        // each group summary item: Count/Sum/Min/Max/Average over the group's data rows, or Custom
        // through CustomSummaryExists and CustomSummaryCalculate (Start, Calculate per row, Finalize)
        string GetGroupSummaryText(Group g)
        {
            string cached;
            if (summaryCache.TryGetValue(g.Handle, out cached))
                return cached;
            List<string> parts = new List<string>();
            foreach (GridSummaryItem item in GroupSummary)
            {
                CustomSummaryExistEventArgs ex = new CustomSummaryExistEventArgs { Item = item, GroupLevel = g.Level, GroupRowHandle = g.Handle, Exists = true };
                CustomSummaryExists?.Invoke(this, ex);
                if (!ex.Exists)
                    continue;
                object total = null;
                if (item.SummaryType == SummaryItemType.Custom)
                {
                    CustomSummaryEventArgs e = new CustomSummaryEventArgs { Item = item, GroupLevel = g.Level, GroupRowHandle = g.Handle, RowHandle = g.Handle, SummaryProcess = CustomSummaryProcess.Start };
                    CustomSummaryCalculate?.Invoke(this, e);
                    for (int h = g.First; h <= g.Last; h++)
                    {
                        e.SummaryProcess = CustomSummaryProcess.Calculate;
                        e.RowHandle = h;
                        e.FieldValue = GetRowCellValue(h, item.FieldName);
                        CustomSummaryCalculate?.Invoke(this, e);
                    }
                    e.SummaryProcess = CustomSummaryProcess.Finalize;
                    e.RowHandle = g.Handle;
                    e.FieldValue = null;
                    CustomSummaryCalculate?.Invoke(this, e);
                    total = e.TotalValue;
                }
                else if (item.SummaryType == SummaryItemType.Count)
                    total = g.Last - g.First + 1;
                else if (item.SummaryType != SummaryItemType.None)
                {
                    // Sum, Average, Min and Max here count only values that parse as double, so
                    // Min and Max of a date or text column give no value in this stub, while
                    // DevExpress compares such values directly.
                    List<double> values = new List<double>();
                    for (int h = g.First; h <= g.Last; h++)
                    {
                        double d;
                        object v = GetRowCellValue(h, item.FieldName);
                        if (v != null && !(v is DBNull) && double.TryParse(Convert.ToString(v), out d))
                            values.Add(d);
                    }
                    if (values.Count > 0)
                    {
                        double r = values[0], sum = 0;
                        foreach (double d in values)
                        {
                            sum += d;
                            if (item.SummaryType == SummaryItemType.Min)
                                r = Math.Min(r, d);
                            if (item.SummaryType == SummaryItemType.Max)
                                r = Math.Max(r, d);
                        }
                        total = item.SummaryType == SummaryItemType.Sum ? sum : item.SummaryType == SummaryItemType.Average ? sum / values.Count : r;
                    }
                }
                item.SummaryValue = total;
                if (total != null)
                    parts.Add(item.GetDisplayText(total));
            }
            string text = string.Join(" ", parts);
            summaryCache[g.Handle] = text;
            return text;
        }

        #endregion
    }
}

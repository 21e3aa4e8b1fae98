// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms suite): a custom-painted control
// that shows its MainView's visible rows (group rows with caption and summary, data rows with the
// visible columns in VisibleIndex order, check columns as check boxes), scrolls, and turns the user's
// clicks into focus, selection, group expansion and check toggles. ContextMenuStrip is the Control's.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views)
                if (!Contains(v))
                    Add(v);
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        const int Indent = 16;

        BaseView mainView;
        object dataSource;
        readonly VScrollBar vScroll = new VScrollBar();
        readonly HScrollBar hScroll = new HScrollBar();
        int topIndex;

        public GridControl()
        {
            ViewCollection = new ViewCollection();
            RepositoryItems = new RepositoryItemCollection();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            vScroll.Dock = DockStyle.Right;
            hScroll.Dock = DockStyle.Bottom;
            vScroll.Visible = hScroll.Visible = false;
            vScroll.ValueChanged += (s, e) => { topIndex = vScroll.Value; Invalidate(); };
            hScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        public ViewCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public IDXMenuManager MenuManager { get; set; }
        /// <summary>
        /// DataMember and UseEmbeddedNavigator are only stored: no table is picked from a DataSet
        /// by DataMember and no navigator is shown, unlike DevExpress.
        /// </summary>
        public string DataMember { get; set; }
        public bool UseEmbeddedNavigator { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
                UpdateScrollBars();
                Invalidate();
            }
        }

        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// The setter ignores its value and the getter returns MainView, while DevExpress lets
        /// FocusedView switch to another view, such as a detail view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                foreach (BaseView v in ViewCollection)
                    if (v.GridControl == this)
                        v.OnDataSourceChanged();
                topIndex = 0;
                UpdateScrollBars();
                Invalidate();
            }
        }

        GridView View { get { return mainView as GridView; } }

        public void RefreshDataSource()
        {
            foreach (BaseView v in ViewCollection)
                if (v.GridControl == this)
                    v.OnDataSourceChanged();
            UpdateScrollBars();
            Invalidate();
        }

        /// <summary>
        /// Does nothing here, unlike DevExpress, where it completes the grid's initialization at
        /// once; views here pick up their data when DataSource is set or RefreshDataSource runs.
        /// </summary>
        public void ForceInitialize()
        {
        }

        /// <summary>
        /// BeginInit suspends nothing here, unlike the DevExpress ISupportInitialize pair; EndInit
        /// only schedules a scroll-bar update.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateScrollBars();
        }

        #region layout

        int RowHeight { get { return Math.Max(20, Font.Height + 6); } }
        int HeaderHeight { get { return View != null && View.OptionsView.ShowColumnHeaders ? RowHeight : 0; } }
        int FooterHeight { get { return View != null && View.OptionsView.ShowFooter ? Math.Max(RowHeight, View.FooterPanelHeight) : 0; } }
        int GroupIndent { get { return View == null ? 0 : View.GroupedColumns.Count * Indent; } }
        int DataWidth { get { return ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0); } }
        int RowsAreaHeight { get { return ClientSize.Height - HeaderHeight - FooterHeight - (hScroll.Visible ? hScroll.Height : 0); } }
        int PageRows { get { return Math.Max(1, RowsAreaHeight / RowHeight); } }

        // each displayed column with its left and width (content coordinates)
        List<KeyValuePair<GridColumn, Rectangle>> ColumnBounds()
        {
            List<KeyValuePair<GridColumn, Rectangle>> list = new List<KeyValuePair<GridColumn, Rectangle>>();
            if (View == null)
                return list;
            List<GridColumn> cols = View.GetDisplayColumns();
            int x = GroupIndent;
            int total = 0;
            foreach (GridColumn c in cols)
                total += Math.Max(c.Width, c.MinWidth);
            int avail = DataWidth - x;
            foreach (GridColumn c in cols)
            {
                int w = Math.Max(c.Width, c.MinWidth);
                if (View.OptionsView.ColumnAutoWidth && total > 0)
                    w = Math.Max(8, w * avail / total);
                list.Add(new KeyValuePair<GridColumn, Rectangle>(c, new Rectangle(x, 0, w, RowHeight)));
                x += w;
            }
            return list;
        }

        int ContentWidth()
        {
            List<KeyValuePair<GridColumn, Rectangle>> cols = ColumnBounds();
            return cols.Count == 0 ? GroupIndent : cols[cols.Count - 1].Value.Right;
        }

        bool scrollDirty = true;

        // the scroll bars follow the view's rows at the next paint
        internal void UpdateScrollBars()
        {
            scrollDirty = true;
            Invalidate();
        }

        void DoUpdateScrollBars()
        {
            scrollDirty = false;
            if (View == null)
                return;
            int rows = View.RowCount;
            bool wide = !View.OptionsView.ColumnAutoWidth && (ContentWidth() > ClientSize.Width || View.HorzScrollVisibility == ScrollVisibility.Always);
            hScroll.Visible = wide;
            vScroll.Visible = rows > PageRows;
            if (hScroll.Visible)
            {
                hScroll.Maximum = Math.Max(0, ContentWidth());
                hScroll.LargeChange = Math.Max(1, DataWidth);
                hScroll.SmallChange = 20;
            }
            else
                hScroll.Value = 0;
            vScroll.Maximum = Math.Max(0, rows - 1);
            vScroll.LargeChange = PageRows;
            int maxTop = Math.Max(0, rows - PageRows);
            topIndex = Math.Max(0, Math.Min(topIndex, maxTop));
            if (vScroll.Value != topIndex)
                vScroll.Value = Math.Min(topIndex, vScroll.Maximum);
        }

        internal void MakeRowVisible(int rowHandle)
        {
            if (View == null)
                return;
            int i = View.GetVisibleIndex(rowHandle);
            if (i < 0)
                return;
            if (i < topIndex)
                topIndex = i;
            else if (i >= topIndex + PageRows)
                topIndex = i - PageRows + 1;
            UpdateScrollBars();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateScrollBars();
        }

        #endregion

        #region painting

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            GridView view = View;
            if (view == null)
                return;
            if (scrollDirty)
                DoUpdateScrollBars();
            Graphics g = pe.Graphics;
            GraphicsCache cache = new GraphicsCache(g);
            int xOff = hScroll.Visible ? hScroll.Value : 0;
            List<KeyValuePair<GridColumn, Rectangle>> cols = ColumnBounds();
            int y = 0;
            if (HeaderHeight > 0)
            {
                Rectangle hr = new Rectangle(0, 0, DataWidth, HeaderHeight);
                g.FillRectangle(SystemBrushes.Control, hr);
                foreach (KeyValuePair<GridColumn, Rectangle> c in cols)
                {
                    Rectangle r = new Rectangle(c.Value.X - xOff, 0, c.Value.Width, HeaderHeight);
                    ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched);
                    TextRenderer.DrawText(g, c.Key.GetCaption(), Font, Rectangle.Inflate(r, -3, 0), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
                }
                y = HeaderHeight;
            }
            int count = view.RowCount;
            if (count == 0)
            {
                CustomDrawEventArgs ea = new CustomDrawEventArgs(cache, new Rectangle(0, y, DataWidth, RowsAreaHeight), new DevExpress.Utils.AppearanceObject());
                view.RaiseCustomDrawEmptyForeground(ea);
            }
            int rh = RowHeight;
            HashSet<int> selected = new HashSet<int>(view.GetSelectedRows());
            int focused = view.FocusedRowHandle;
            for (int i = topIndex; i < count && y < ClientSize.Height - FooterHeight; i++, y += rh)
            {
                int handle = view.GetVisibleRowHandle(i);
                Rectangle rowRect = new Rectangle(0, y, DataWidth, rh);
                if (view.IsGroupRow(handle))
                    PaintGroupRow(g, cache, view, handle, rowRect, selected.Contains(handle), handle == focused);
                else
                    PaintDataRow(g, view, handle, rowRect, cols, xOff, selected.Contains(handle), handle == focused);
            }
            if (FooterHeight > 0)
            {
                Rectangle fr = new Rectangle(0, ClientSize.Height - FooterHeight - (hScroll.Visible ? hScroll.Height : 0), DataWidth, FooterHeight);
                g.FillRectangle(SystemBrushes.Control, fr);
                // Only the CustomDrawFooter event runs over a plain filled panel; footer summary
                // cells are not drawn, unlike DevExpress.
                view.RaiseCustomDrawFooter(new RowObjectCustomDrawEventArgs(cache, fr, view.Appearance.FooterPanel, InvalidRowHandle));
            }
        }

        void PaintGroupRow(Graphics g, GraphicsCache cache, GridView view, int handle, Rectangle r, bool selected, bool focused)
        {
            int level = view.GetRowLevel(handle);
            Color back = focused ? Color.LightSteelBlue : selected ? Color.Lavender : Color.FromArgb(235, 235, 240);
            using (SolidBrush b = new SolidBrush(back))
                g.FillRectangle(b, r);
            RowObjectCustomDrawEventArgs e = new RowObjectCustomDrawEventArgs(cache, r, view.Appearance.GroupRow, handle);
            view.RaiseCustomDrawGroupRow(e);
            if (e.Handled)
                return;
            int x = level * Indent + 3;
            Rectangle glyph = new Rectangle(x, r.Y + (r.Height - 9) / 2, 9, 9);
            g.FillRectangle(Brushes.White, glyph);
            g.DrawRectangle(Pens.Gray, glyph);
            g.DrawLine(Pens.Black, glyph.X + 2, glyph.Y + 4, glyph.Right - 2, glyph.Y + 4);
            if (!view.GetRowExpanded(handle))
                g.DrawLine(Pens.Black, glyph.X + 4, glyph.Y + 2, glyph.X + 4, glyph.Bottom - 2);
            Rectangle tr = new Rectangle(x + 14, r.Y, r.Width - x - 14, r.Height);
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, view.GetGroupRowText(handle), bold, tr, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            g.DrawLine(Pens.LightGray, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
        }

        void PaintDataRow(Graphics g, GridView view, int handle, Rectangle r, List<KeyValuePair<GridColumn, Rectangle>> cols, int xOff, bool selected, bool focused)
        {
            // Row back colors come only from the view's SelectedRow and FocusedRow appearances,
            // used when UseBackColor is set; skins and the other appearance settings that
            // DevExpress paints are ignored.
            Color back = SystemColors.Window;
            if (selected)
                back = view.Appearance.SelectedRow.Options.UseBackColor ? view.Appearance.SelectedRow.BackColor : Color.FromArgb(205, 220, 245);
            if (focused)
                back = view.Appearance.FocusedRow.Options.UseBackColor ? view.Appearance.FocusedRow.BackColor : Color.LightSteelBlue;
            using (SolidBrush b = new SolidBrush(back))
                g.FillRectangle(b, new Rectangle(GroupIndent - xOff, r.Y, r.Width, r.Height));
            int listIndex = view.GetDataSourceRowIndex(handle);
            foreach (KeyValuePair<GridColumn, Rectangle> c in cols)
            {
                Rectangle cell = new Rectangle(c.Value.X - xOff, r.Y, c.Value.Width, r.Height);
                if (cell.Right < 0 || cell.Left > r.Right)
                    continue;
                object value = view.GetRowCellValue(handle, c.Key);
                RepositoryItemCheckEdit check = c.Key.ColumnEdit as RepositoryItemCheckEdit;
                if (check != null)
                {
                    Rectangle box = new Rectangle(cell.X + (cell.Width - 13) / 2, cell.Y + (cell.Height - 13) / 2, 13, 13);
                    ControlPaint.DrawCheckBox(g, box, (check.IsChecked(value) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                }
                else if (value is Image)
                {
                    Image img = (Image)value;
                    int s = Math.Min(Math.Min(img.Height, cell.Height - 2), cell.Width - 2);
                    if (s > 0)
                        g.DrawImage(img, new Rectangle(cell.X + (cell.Width - s) / 2, cell.Y + (cell.Height - s) / 2, s, s));
                }
                else
                {
                    string text = view.GetDisplayText(c.Key, value, listIndex, 0);
                    TextFormatFlags align = c.Key.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far ? TextFormatFlags.Right
                        : c.Key.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                    TextRenderer.DrawText(g, text, Font, Rectangle.Inflate(cell, -3, 0), SystemColors.WindowText, align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                }
                g.DrawLine(Pens.Gainsboro, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom);
            }
            g.DrawLine(Pens.Gainsboro, GroupIndent - xOff, r.Bottom - 1, r.Right, r.Bottom - 1);
        }

        #endregion

        #region mouse and keyboard

        // the row handle and column under a point, or InvalidRowHandle
        internal int HitRow(Point p, out GridColumn column)
        {
            column = null;
            if (View == null || p.Y < HeaderHeight || p.Y >= HeaderHeight + RowsAreaHeight)
                return InvalidRowHandle;
            int i = topIndex + (p.Y - HeaderHeight) / RowHeight;
            int handle = View.GetVisibleRowHandle(i);
            int x = p.X + (hScroll.Visible ? hScroll.Value : 0);
            foreach (KeyValuePair<GridColumn, Rectangle> c in ColumnBounds())
                if (x >= c.Value.Left && x < c.Value.Right)
                    column = c.Key;
            return handle;
        }

        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point p)
        {
            GridColumn c;
            int h = HitRow(p, out c);
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { HitPoint = p, RowHandle = h, Column = c, InRow = h != InvalidRowHandle };
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            GridView view = View;
            GridColumn column;
            int handle = HitRow(e.Location, out column);
            // Clicks on the column headers fall outside HitRow and return here, so clicking a
            // header never sorts a column as it does in DevExpress.
            if (view == null || handle == InvalidRowHandle || e.Button != MouseButtons.Left)
                return;
            bool multi = view.OptionsSelection.MultiSelect;
            if (multi && (ModifierKeys & Keys.Control) != 0)
            {
                if (view.IsRowSelected(handle))
                    view.UnselectRow(handle);
                else
                    view.SelectRow(handle);
                view.FocusRow(handle, false);
                view.SelectionAnchor = handle;
            }
            else if (multi && (ModifierKeys & Keys.Shift) != 0 && view.SelectionAnchor != InvalidRowHandle)
            {
                view.ClearSelection();
                view.SelectRange(view.SelectionAnchor, handle);
                view.FocusRow(handle, false);
            }
            else
            {
                view.FocusRow(handle, true);
                if (multi)
                    view.SelectRow(handle);
            }
            if (view.IsGroupRow(handle))
            {
                if (e.Clicks == 1)
                    view.SetRowExpanded(handle, !view.GetRowExpanded(handle));
            }
            else if (column != null && column.ColumnEdit is RepositoryItemCheckEdit && view.OptionsBehavior.Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly && !column.ColumnEdit.ReadOnly)
                ToggleCheck(view, handle, column);
            Invalidate();
        }

        // sets the editor's other value, raises its EditValueChanged, then posts the cell (CellValueChanged)
        void ToggleCheck(GridView view, int handle, GridColumn column)
        {
            // Check columns are the only cells the mouse edits here: no in-place editor opens for
            // other ColumnEdit items as in DevExpress, and the new value goes straight to the row.
            RepositoryItemCheckEdit check = (RepositoryItemCheckEdit)column.ColumnEdit;
            object value = check.GetValue(!check.IsChecked(view.GetRowCellValue(handle, column)));
            check.RaiseEditValueChanged(this, EventArgs.Empty);
            view.SetRowCellValue(handle, column, value);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            GridColumn column;
            int handle = HitRow(e.Location, out column);
            if (View != null)
            {
                if (handle != InvalidRowHandle)
                    View.RaiseRowClick(e, handle);
                View.RaiseClick();
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (mainView != null)
                mainView.RaiseDoubleClick();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (View == null)
                return;
            topIndex = Math.Max(0, Math.Min(topIndex - Math.Sign(e.Delta) * 3, Math.Max(0, View.RowCount - PageRows)));
            UpdateScrollBars();
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Up || k == Keys.Down || k == Keys.Left || k == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            GridView view = View;
            if (view == null || view.RowCount == 0)
                return;
            int i = Math.Max(0, view.GetVisibleIndex(view.FocusedRowHandle));
            int handle = view.FocusedRowHandle;
            switch (e.KeyCode)
            {
                case Keys.Up: i--; break;
                case Keys.Down: i++; break;
                case Keys.PageUp: i -= PageRows; break;
                case Keys.PageDown: i += PageRows; break;
                case Keys.Home: i = 0; break;
                case Keys.End: i = view.RowCount - 1; break;
                case Keys.Left:
                case Keys.Right:
                    if (view.IsGroupRow(handle))
                        view.SetRowExpanded(handle, e.KeyCode == Keys.Right);
                    return;
                case Keys.Enter:
                    // Enter raises the view's DoubleClick in this stub, which DevExpress does not
                    // do.
                    view.RaiseDoubleClick();
                    return;
                default:
                    return;
            }
            i = Math.Max(0, Math.Min(i, view.RowCount - 1));
            int h = view.GetVisibleRowHandle(i);
            view.FocusRow(h, true);
            if (view.OptionsSelection.MultiSelect)
                view.SelectRow(h);
            e.Handled = true;
        }

        #endregion
    }
}

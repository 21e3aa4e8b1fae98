// Stand-in for the backstage view of DevExpress.XtraBars.Ribbon (DevExpress WinForms suite):
// BackstageViewControl covers its form when the ribbon's application button opens it (raising
// Showing), with a column of buttons for its tab and button items and the selected tab's content;
// "<" or Escape closes it. RecentItemControl shows its main panel's tab items on the left and the
// selected tab's RecentStackPanel (its RecentPinItems as clickable entries) on the right.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item)
        {
            Item = item;
        }

        public BackstageViewItemBase Item { get; private set; }
    }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemBase : Component
    {
        public BackstageViewItemBase()
        {
            Enabled = true;
            Visible = true;
        }

        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
    }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
        public BackstageViewClientControl ContentControl { get; set; }
        public bool Selected { get; set; }
    }

    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;

        internal void RaiseItemClick()
        {
            if (Enabled && ItemClick != null)
                ItemClick(this, new BackstageViewItemEventArgs(this));
        }
    }

    public class BackstageViewClientControl : Panel
    {
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
    }

    public class BackstageViewControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel menu = new FlowLayoutPanel();
        BackstageViewTabItem selectedTab;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection();
            Visible = false;
            BackColor = SystemColors.Window;
            menu.Name = "backstageMenu";
            menu.Dock = DockStyle.Left;
            menu.Width = 160;
            menu.FlowDirection = FlowDirection.TopDown;
            menu.WrapContents = false;
            menu.BackColor = Color.SteelBlue;
            Controls.Add(menu);
        }

        public event EventHandler Showing;
        public event EventHandler Hidden;

        public BackstageViewItemCollection Items { get; private set; }
        public RibbonControl OwnerControl { get; set; }
        public bool VisibleInDesignTime { get; set; }
        /// <summary>
        /// Here a plain value, not tied to SelectedTab or to the shown content; in DevExpress,
        /// setting it selects the tab at that index.
        /// </summary>
        public int SelectedTabIndex { get; set; }
        public BackstageViewTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                if (Visible)
                    ShowSelectedTab();
            }
        }

        // opens the view over the whole client area of its form
        public void ShowView()
        {
            if (Showing != null)
                Showing(this, EventArgs.Empty);
            BuildMenu();
            if (Parent != null)
            {
                Dock = DockStyle.None;
                Bounds = Parent.ClientRectangle;
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }
            Visible = true;
            BringToFront();
            ShowSelectedTab();
            menu.Controls[0].Focus();
        }

        public void Close()
        {
            if (!Visible)
                return;
            Visible = false;
            if (Hidden != null)
                Hidden(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void BuildMenu()
        {
            menu.Controls.Clear();
            menu.Controls.Add(MenuButton("\u2190", "backstageBack", true, (s, e) => Close()));
            foreach (BackstageViewItemBase item in Items)
            {
                if (!item.Visible)
                    continue;
                BackstageViewItemBase it = item;
                menu.Controls.Add(MenuButton(item.Caption, item.Name, item.Enabled, (s, e) =>
                {
                    if (it is BackstageViewTabItem)
                        SelectedTab = (BackstageViewTabItem)it;
                    else if (it is BackstageViewButtonItem)
                        ((BackstageViewButtonItem)it).RaiseItemClick();
                }));
            }
        }

        Button MenuButton(string text, string name, bool enabled, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Name = name;
            b.Enabled = enabled;
            b.Size = new Size(150, 34);
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.ForeColor = Color.White;
            b.TextAlign = ContentAlignment.MiddleLeft;
            b.UseMnemonic = false;
            b.Click += click;
            return b;
        }

        void ShowSelectedTab()
        {
            foreach (BackstageViewItemBase item in Items)
            {
                BackstageViewTabItem tab = item as BackstageViewTabItem;
                if (tab == null || tab.ContentControl == null)
                    continue;
                tab.Selected = tab == selectedTab;
                tab.ContentControl.Visible = tab.Selected;
                if (tab.Selected)
                {
                    if (tab.ContentControl.Parent != this)
                        Controls.Add(tab.ContentControl);
                    tab.ContentControl.Dock = DockStyle.Fill;
                    tab.ContentControl.BringToFront();
                }
            }
        }
    }

    public enum RecentPinButtonVisibility { Default, Auto, Always, Never }

    public class RecentItemEventArgs : EventArgs
    {
        public RecentItemEventArgs(RecentItemBase item)
        {
            Item = item;
        }

        public RecentItemBase Item { get; private set; }
    }

    public delegate void RecentItemEventHandler(object sender, RecentItemEventArgs e);

    public class RecentImage
    {
        public Image Image { get; set; }
    }

    public class RecentImageOptions : RecentImage
    {
        public RecentImageOptions()
        {
            ItemNormal = new RecentImage();
        }

        public RecentImage ItemNormal { get; private set; }
    }

    public class RecentItemBase : Component
    {
        public RecentItemBase()
        {
            ImageOptions = new RecentImageOptions();
            Enabled = true;
        }

        public event RecentItemEventHandler ItemClick;

        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// No image is shown by this stub: EntryButton ignores ImageOptions, while DevExpress draws
        /// item images.
        /// </summary>
        public RecentImageOptions ImageOptions { get; private set; }

        internal void RaiseItemClick()
        {
            if (ItemClick != null)
                ItemClick(this, new RecentItemEventArgs(this));
        }
    }

    public class RecentTabItem : RecentItemBase
    {
        public RecentStackPanel TabPanel { get; set; }
    }

    public class RecentPinItem : RecentItemBase
    {
        public string Description { get; set; }
        /// <summary>
        /// Ignored here, as no pin button is drawn; DevExpress shows a pin button on each
        /// RecentPinItem according to this setting.
        /// </summary>
        public RecentPinButtonVisibility PinButtonVisibility { get; set; }
    }

    public class RecentItemCollection : NotifyingCollection<RecentItemBase>
    {
    }

    public class RecentStackPanel : Component
    {
        public RecentStackPanel()
        {
            Items = new RecentItemCollection();
            ImageOptions = new RecentImage();
        }

        public string Caption { get; set; }
        public string Name { get; set; }
        public RecentImage ImageOptions { get; private set; }
        public RecentItemCollection Items { get; private set; }
        public RecentItemBase SelectedItem { get; set; }
    }

    public class RecentItemControl : Control, ISupportInitialize
    {
        readonly Label title = new Label();
        readonly FlowLayoutPanel left = new FlowLayoutPanel();
        readonly FlowLayoutPanel right = new FlowLayoutPanel();
        RecentTabItem selectedTab;
        RecentStackPanel shownPanel;

        public RecentItemControl()
        {
            BackColor = SystemColors.Window;
            right.Name = "recentContent";
            right.Dock = DockStyle.Fill;
            right.FlowDirection = FlowDirection.TopDown;
            right.WrapContents = false;
            right.AutoScroll = true;
            left.Name = "recentTabs";
            left.Dock = DockStyle.Left;
            left.Width = 220;
            left.FlowDirection = FlowDirection.TopDown;
            left.WrapContents = false;
            title.Dock = DockStyle.Top;
            title.Height = 40;
            title.Font = new Font(Control.DefaultFont.FontFamily, 16f);
            Controls.Add(right);
            Controls.Add(left);
            Controls.Add(title);
            right.Resize += (s, e) => ShowPanel();
        }

        /// <summary>
        /// Stored but never drawn in this stub, unlike DevExpress RecentItemControl, which draws
        /// the chosen border.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public RecentStackPanel DefaultContentPanel { get; set; }
        public RecentStackPanel MainPanel { get; set; }
        public string Title { get { return title.Text; } set { title.Text = value; } }
        public RecentTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                ShowPanel();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            left.Controls.Clear();
            if (MainPanel != null)
            {
                MainPanel.Items.Changed -= OnMainChanged;
                MainPanel.Items.Changed += OnMainChanged;
                foreach (RecentItemBase item in MainPanel.Items)
                    left.Controls.Add(EntryButton(item, item.Caption, 210));
            }
            ShowPanel();
        }

        void OnMainChanged(object sender, EventArgs e)
        {
            EndInit();
        }

        void OnPanelChanged(object sender, EventArgs e)
        {
            ShowPanel();
        }

        // shows the selected tab's panel (or the default one) with its items
        void ShowPanel()
        {
            RecentStackPanel panel = selectedTab != null && selectedTab.TabPanel != null ? selectedTab.TabPanel : DefaultContentPanel;
            if (shownPanel != panel)
            {
                if (shownPanel != null)
                    shownPanel.Items.Changed -= OnPanelChanged;
                if (panel != null)
                    panel.Items.Changed += OnPanelChanged;
                shownPanel = panel;
            }
            right.Controls.Clear();
            if (panel == null)
                return;
            int width = Math.Max(right.ClientSize.Width - 25, 200);
            Label caption = new Label();
            caption.Text = panel.Caption;
            caption.Font = new Font(Control.DefaultFont.FontFamily, 12f);
            caption.Size = new Size(width, 28);
            right.Controls.Add(caption);
            foreach (RecentItemBase item in panel.Items)
            {
                RecentPinItem pin = item as RecentPinItem;
                string text = pin != null && !string.IsNullOrEmpty(pin.Description) ? pin.Caption + "\n" + pin.Description : item.Caption;
                right.Controls.Add(EntryButton(item, text, width));
            }
        }

        Button EntryButton(RecentItemBase item, string text, int width)
        {
            Button b = new Button();
            b.Text = text;
            b.Name = item.Name;
            b.Tag = item;
            b.Enabled = item.Enabled;
            b.UseMnemonic = false;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.TextAlign = ContentAlignment.MiddleLeft;
            b.Size = new Size(width, text.Contains("\n") ? 44 : 32);
            b.Click += (s, e) =>
            {
                if (item is RecentTabItem)
                    SelectedTab = (RecentTabItem)item;
                item.RaiseItemClick();
            };
            return b;
        }
    }
}

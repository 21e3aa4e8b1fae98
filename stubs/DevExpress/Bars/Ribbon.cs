// Stand-in for DevExpress.XtraBars.Ribbon (DevExpress WinForms suite): RibbonForm, and RibbonControl
// shown as a strip with the application button and the quick-access items above a TabControl with a
// tab per RibbonPage; each RibbonPageGroup is a box of buttons, one per item link (check buttons for
// check items, a drop-down arrow for items with a DropDownControl).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, TabletOffice, OfficeUniversal }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        // item shortcuts (BarItem.ItemShortcut) of the ribbon's items
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null && Ribbon.ProcessShortcut(keyData))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class InRibbonGallery
    {
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public Size ImageSize { get; set; }
        public DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode ItemCheckMode { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public Locations ItemImageLocation { get; set; }
        public DevExpress.Skins.SkinPaddingEdges ItemImagePadding { get; set; }
        public DefaultBoolean ScaleImages { get; set; }
    }

    public class RibbonPage
    {
        public RibbonPage()
        {
            Groups = new List<RibbonPageGroup>();
            Visible = true;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public List<RibbonPageGroup> Groups { get; private set; }
    }

    public class RibbonPageGroup
    {
        bool enabled = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            Visible = true;
        }

        internal event EventHandler Changed;

        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public bool AllowTextClipping { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            ItemLinks = new BarItemLinkCollection();
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public class RibbonControl : Control, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        readonly FlowLayoutPanel top = new FlowLayoutPanel();
        readonly TabControl tabs = new TabControl();
        readonly Button appButton = new Button();
        bool initializing;

        public RibbonControl()
        {
            Items = new BarItems();
            Pages = new List<RibbonPage>();
            QuickToolbarItemLinks = new BarItemLinkCollection();
            RepositoryItems = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new BarButtonItem { Visibility = BarItemVisibility.Never };
            SearchEditItem = new BarButtonItem { Visibility = BarItemVisibility.Never };
            ApplicationButtonText = "File";
            Dock = DockStyle.Top;
            Height = 158;
            tabs.Dock = DockStyle.Fill;
            tabs.Name = "ribbonTabs";
            top.Dock = DockStyle.Top;
            top.Height = 26;
            top.WrapContents = false;
            appButton.Name = "ribbonApplicationButton";
            appButton.AutoSize = true;
            appButton.BackColor = Color.SteelBlue;
            appButton.ForeColor = Color.White;
            appButton.FlatStyle = FlatStyle.Flat;
            appButton.Click += (s, e) => ShowApplicationMenu();
            Controls.Add(tabs);
            Controls.Add(top);
        }

        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get { return appButton.Text; } set { appButton.Text = value; } }
        public BarItem ExpandCollapseItem { get; private set; }
        public BarItem SearchEditItem { get; private set; }
        public object Images { get; set; }
        /// <summary>
        /// LargeImages is stored but never read: every item is drawn as a small button using the
        /// Images picture. DevExpress uses LargeImages for items that are shown large.
        /// </summary>
        public object LargeImages { get; set; }
        public BarItems Items { get; private set; }
        public int MaxItemId { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public List<RibbonPage> Pages { get; private set; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; private set; }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; private set; }
        /// <summary>
        /// RibbonStyle, MdiMergeStyle and ShowExpandCollapseButton are only stored and change
        /// nothing on screen in this stub. In DevExpress they set the ribbon's look, how MDI child
        /// ribbons merge, and whether the collapse button shows.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }

        public RibbonPage SelectedPage
        {
            get { return tabs.SelectedTab != null ? tabs.SelectedTab.Tag as RibbonPage : null; }
            set
            {
                foreach (TabPage tp in tabs.TabPages)
                    if (tp.Tag == value)
                        tabs.SelectedTab = tp;
            }
        }

        public void ShowApplicationMenu()
        {
            BackstageViewControl backstage = ApplicationButtonDropDownControl as BackstageViewControl;
            PopupMenu popup = ApplicationButtonDropDownControl as PopupMenu;
            if (backstage != null)
                backstage.ShowView();
            else if (popup != null)
                popup.ShowPopup(appButton.PointToScreen(new Point(0, appButton.Height)));
        }

        public void BeginInit()
        {
            initializing = true;
        }

        /// <summary>
        /// The tabs, groups and quick-access buttons are built only here and in OnCreateControl,
        /// when no tab exists yet. Pages, groups or links added, removed or hidden after that are
        /// not shown. DevExpress's ribbon updates when these collections change. Item captions,
        /// images and states do still follow their items.
        /// </summary>
        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (tabs.TabCount == 0 && Pages.Count > 0)
                Rebuild();
        }

        // builds the application button, the quick-access items and one tab per visible page
        void Rebuild()
        {
            if (initializing)
                return;
            top.Controls.Clear();
            top.Controls.Add(appButton);
            foreach (BarItemLink link in QuickToolbarItemLinks)
                top.Controls.Add(CreateItemControl(link.Item));
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible)
                    continue;
                TabPage tp = new TabPage(page.Text);
                tp.Name = page.Name;
                tp.Tag = page;
                tp.AutoScroll = true;
                int x = 2;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible)
                        continue;
                    Control box = CreateGroupControl(group);
                    box.Location = new Point(x, 2);
                    tp.Controls.Add(box);
                    x += box.Width + 4;
                }
                tabs.TabPages.Add(tp);
            }
        }

        // a group: its item buttons in columns of up to three, its caption below them
        Control CreateGroupControl(RibbonPageGroup group)
        {
            Panel box = new Panel();
            box.Name = group.Name;
            box.BorderStyle = BorderStyle.FixedSingle;
            int rows = group.ItemsLayout == RibbonPageGroupItemsLayout.OneRow ? 1 : group.ItemsLayout == RibbonPageGroupItemsLayout.TwoRows ? 2 : 3;
            int x = 2, y = 2, colWidth = 0, row = 0;
            foreach (BarItemLink link in group.ItemLinks)
            {
                if (link.Item.Visibility == BarItemVisibility.Never)
                    continue;
                if (row == rows)
                {
                    x += colWidth + 2;
                    y = 2;
                    colWidth = 0;
                    row = 0;
                }
                Control c = CreateItemControl(link.Item);
                c.Location = new Point(x, y);
                int textWidth = TextRenderer.MeasureText(c.Text, c.Font).Width;
                c.Size = new Size(Math.Max(textWidth + (((ButtonBase)c).Image != null ? 16 : 0) + 12, 30), 22);
                box.Controls.Add(c);
                colWidth = Math.Max(colWidth, c.Width);
                y += 22;
                row++;
            }
            Label caption = new Label();
            caption.Text = group.Text;
            caption.AutoSize = false;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.ForeColor = SystemColors.GrayText;
            int width = Math.Max(x + colWidth + 2, TextRenderer.MeasureText(group.Text ?? "", caption.Font).Width + 8);
            caption.SetBounds(0, 2 + 3 * 22, width, 14);
            box.Controls.Add(caption);
            box.Size = new Size(width + 2, caption.Bottom + 2);
            box.Enabled = group.Enabled;
            group.Changed += (s, e) => box.Enabled = group.Enabled;
            return box;
        }

        // a button for an item: it follows the item's Caption, Enabled, Visibility and Down/Checked
        internal Control CreateItemControl(BarItem item)
        {
            BarButtonItem button = item as BarButtonItem;
            BarCheckItem check = item as BarCheckItem;
            ButtonBase b;
            if (check != null || (button != null && button.ButtonStyle == BarButtonStyle.Check))
            {
                CheckBox cb = new CheckBox();
                cb.Appearance = Appearance.Button;
                cb.AutoCheck = false;
                b = cb;
            }
            else
                b = new Button();
            b.Name = item.Name;
            b.Tag = item;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.FlatAppearance.CheckedBackColor = Color.LightSteelBlue;
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.TextAlign = ContentAlignment.MiddleLeft;
            b.ImageAlign = ContentAlignment.MiddleLeft;
            b.UseMnemonic = false;
            EventHandler update = (s, e) =>
            {
                bool dropDown = button != null && button.DropDownControl != null;
                b.Text = item.Caption + (dropDown ? " \u25BE" : "");
                b.Enabled = item.Enabled;
                b.Visible = item.Visibility != BarItemVisibility.Never;
                b.Image = item.GetImage(Images);
                if (b is CheckBox)
                    ShowChecked((CheckBox)b, check != null ? check.Checked : button.Down);
            };
            update(null, null);
            item.Changed += update;
            b.Disposed += (s, e) => item.Changed -= update;
            b.Click += (s, e) => item.OnClick(b);
            return b;
        }

        // a check button's state, visible whatever the platform's button style
        internal static void ShowChecked(CheckBox cb, bool value)
        {
            cb.Checked = value;
            cb.BackColor = value ? Color.LightSteelBlue : SystemColors.Control;
        }

        // runs the item whose ItemShortcut is keyData, if it and its groups are enabled
        internal bool ProcessShortcut(Keys keyData)
        {
            foreach (BarItem item in Items)
            {
                if (item.ItemShortcut == null || item.ItemShortcut.Key != keyData || !item.Enabled)
                    continue;
                foreach (RibbonPage page in Pages)
                    foreach (RibbonPageGroup group in page.Groups)
                        foreach (BarItemLink link in group.ItemLinks)
                            if (link.Item == item && !group.Enabled)
                                return false;
                item.OnClick(null);
                return true;
            }
            return false;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleCheckInGroup, SingleRadioInGroup }
}

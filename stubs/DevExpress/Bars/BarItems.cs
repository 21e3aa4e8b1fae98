// Stand-in for DevExpress.XtraBars (DevExpress WinForms suite): bar items and their links, the
// ItemClick event, PopupMenu (shown as a ContextMenuStrip built from its links), BarManager and its
// dock controls. A click on an item's control calls BarItem.OnClick, which raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public BarItemImageOptions()
        {
            ImageIndex = -1;
            LargeImageIndex = -1;
        }

        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
        }

        public event ItemClickEventHandler ItemClick;
        internal event EventHandler Changed;

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Never shown by this stub, as ShowPopup sets no tooltip; DevExpress shows an item's hint
        /// as its tooltip.
        /// </summary>
        public string Hint { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; OnChanged(); } }
        /// <summary>
        /// Stored but no key is handled in this stub; in DevExpress, pressing the shortcut clicks
        /// the item.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        internal BarItems Owner { get; set; }

        public void PerformClick()
        {
            OnClick(null);
        }

        // source: the control the user clicked (drop-down menus open below it), or null
        internal virtual void OnClick(Control source)
        {
            if (Enabled)
                RaiseItemClick();
        }

        /// <summary>
        /// Link is always null in this stub, whereas DevExpress passes the link that was clicked,
        /// so handlers reading e.Link get null here.
        /// </summary>
        internal void RaiseItemClick()
        {
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs(this, null));
        }

        internal void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        // the image shown for the item: its own, else ImageIndex in the owner's image collection
        internal Image GetImage(object images)
        {
            Image img = ImageOptions.Image ?? ImageOptions.LargeImage;
            DevExpress.Utils.ImageCollection col = images as DevExpress.Utils.ImageCollection;
            if (img == null && col != null && ImageIndex >= 0)
                img = col.Images[ImageIndex];
            return img == null ? null : new Bitmap(img, 16, 16);
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return down; } set { down = value; OnChanged(); } }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool AllowDrawArrow { get; set; }

        internal override void OnClick(Control source)
        {
            if (!Enabled)
                return;
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = !Down;
            RaiseItemClick();
            if (DropDownControl != null)
                DropDownControl.ShowPopup(source != null ? source.PointToScreen(new Point(0, source.Height)) : Cursor.Position);
        }
    }

    // GroupIndex > 0: the checked item of a group unchecks the others (radio behaviour)
    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public int GroupIndex { get; set; }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                if (value && GroupIndex > 0 && Owner != null)
                    foreach (BarItem other in Owner)
                    {
                        BarCheckItem c = other as BarCheckItem;
                        if (c != null && c != this && c.GroupIndex == GroupIndex)
                            c.Checked = false;
                    }
                isChecked = value;
                OnChanged();
                if (CheckedChanged != null)
                    CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        internal override void OnClick(Control source)
        {
            if (!Enabled)
                return;
            if (!(Checked && GroupIndex > 0))
                Checked = !Checked;
            RaiseItemClick();
        }
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarEditItem : BarItem
    {
        /// <summary>
        /// No editor is hosted in this stub: in ShowPopup the item is a plain menu entry with its
        /// caption, unlike DevExpress, which shows the editor inside the bar or menu.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public object EditValue { get; set; }
        public int EditWidth { get; set; }
    }

    public class SkinRibbonGalleryBarItem : BarItem
    {
        public SkinRibbonGalleryBarItem()
        {
            Gallery = new DevExpress.XtraBars.Ribbon.InRibbonGallery();
            // Fixed to Never here, so ShowPopup always skips it; DevExpress shows a gallery of
            // skins for this item.
            Visibility = BarItemVisibility.Never;
        }

        public DevExpress.XtraBars.Ribbon.InRibbonGallery Gallery { get; private set; }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Owner = this;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
    }

    /// <summary>
    /// A collection that tells its owner when items are added or removed, so the owner redraws.
    /// </summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class BarItemLinkCollection : NotifyingCollection<BarItemLink>
    {

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    // adding a LinkPersistInfo adds its link to the owner's ItemLinks
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
                Add(info);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            links.Add(item.Item, item.BeginGroup);
        }
    }

    public class PopupMenu : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXDropDownControl
    {
        ContextMenuStrip menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public bool Visible { get { return menu != null && menu.Visible; } }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        // shows the links as a context menu at a screen point; a click on an entry clicks its item
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            menu = new ContextMenuStrip();
            object images = Ribbon != null ? Ribbon.Images : null;
            foreach (BarItemLink link in ItemLinks)
            {
                BarItem item = link.Item;
                if (item.Visibility == BarItemVisibility.Never)
                    continue;
                if (link.BeginGroup && menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());
                if (item is BarStaticItem)
                {
                    menu.Items.Add(new ToolStripLabel(item.Caption));
                    continue;
                }
                ToolStripMenuItem mi = new ToolStripMenuItem(item.Caption, item.GetImage(images));
                mi.Name = item.Name;
                mi.Enabled = item.Enabled;
                BarCheckItem check = item as BarCheckItem;
                BarButtonItem button = item as BarButtonItem;
                mi.Checked = check != null ? check.Checked : button != null && button.ButtonStyle == BarButtonStyle.Check && button.Down;
                BarItem clicked = item;
                mi.Click += (s, e) => clicked.OnClick(null);
                menu.Items.Add(mi);
            }
            menu.Closed += (s, e) =>
            {
                if (CloseUp != null)
                    CloseUp(this, EventArgs.Empty);
            };
            if (Popup != null)
                Popup(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }

        void DevExpress.Utils.Menu.IDXDropDownControl.Show(DevExpress.Utils.Menu.IDXMenuManager manager, Control control, Point pos)
        {
            ShowPopup(pos);
        }

        public void HidePopup()
        {
            if (menu != null)
            {
                menu.Close();
                menu.Dispose();
                menu = null;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        public BarManager()
        {
            DockControls = new List<BarDockControl>();
            Items = new BarItems();
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public List<BarDockControl> DockControls { get; private set; }
        public Control Form { get; set; }
        public BarItems Items { get; private set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // the designer's four dock areas of a BarManager: empty, as the forms here have no bars
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class StandaloneBarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    // namespace imported by MainForm.Comandi.cs
    public class ToolbarForm : System.Windows.Forms.Form
    {
    }
}

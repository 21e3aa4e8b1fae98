// Stand-in for DevExpress.XtraBars.Docking and Docking2010 (DevExpress WinForms suite): a DockPanel is
// a Panel docked on its form (or, for DockingStyle.Float, shown in a tool window owned by the form)
// with a header holding its Text, its custom header buttons (check buttons raising
// CustomButtonChecked/CustomButtonUnchecked) and a close button (Visibility Hidden, ClosedPanel).
// ControlContainer is the panel's content. DockManager takes its panels from the designer.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton, Separator }

    public interface IButtonProperties
    {
        string Caption { get; set; }
        bool Checked { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        ButtonStyle Style { get; set; }
        object Tag { get; set; }
    }

    public interface IButton
    {
        IButtonProperties Properties { get; }
    }

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IButton button)
        {
            Button = button;
        }

        public IButton Button { get; private set; }
    }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : Component, ISupportInitialize
    {
        public TabbedView()
        {
        }

        public TabbedView(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum ResizeDirection { All, None, Left, Top, Right, Bottom }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; private set; }
    }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockPanelOptions
    {
        public DockPanelOptions()
        {
            ShowCloseButton = true;
            AllowDockAsTabbedDocument = AllowDockBottom = AllowDockFill = AllowDockLeft = AllowDockRight = AllowDockTop = true;
            ShowAutoHideButton = ShowMaximizeButton = true;
        }

        internal event EventHandler Changed;

        bool showClose;
        public bool ShowCloseButton
        {
            get { return showClose; }
            set
            {
                showClose = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }
        public bool AllowDockAsTabbedDocument { get; set; }
        public bool AllowDockBottom { get; set; }
        public bool AllowDockFill { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool ShowAutoHideButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public DevExpress.XtraBars.Docking.Helpers.ResizeDirection ResizeDirection { get; set; }
    }

    public class CustomHeaderButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class CustomHeaderButtonProperties : IButtonProperties
    {
        bool isChecked;

        internal event EventHandler CheckedChanged;

        public string Caption { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public ButtonStyle Style { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// GroupIndex is only stored in this stub, while in DevExpress check buttons that share a
        /// group index act as a radio group, so checking one unchecks the others.
        /// </summary>
        public int GroupIndex { get; set; }
        public bool UseCaption { get; set; }
        public CustomHeaderButtonImageOptions ImageOptions { get; set; }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (CheckedChanged != null)
                    CheckedChanged(this, EventArgs.Empty);
            }
        }
    }

    public class CustomHeaderButton : IButton
    {
        public CustomHeaderButton()
        {
            Props = new CustomHeaderButtonProperties { Enabled = true, Visible = true, UseCaption = true };
        }

        // caption, checked, image options, style, tool tip, group index, enabled, super tip, use caption,
        // left side, visible, appearance, tag, visible index
        public CustomHeaderButton(string caption, bool isChecked, CustomHeaderButtonImageOptions imageOptions, ButtonStyle style,
            string toolTip, int groupIndex, bool enabled, object superTip, bool useCaption, bool isLeft, bool visible,
            DevExpress.Utils.AppearanceObject appearance, object tag, int visibleIndex) : this()
        {
            // The superTip, isLeft, appearance and visibleIndex arguments are ignored in this
            // stub, while the DevExpress button keeps them and uses them for its super tip, its
            // side of the header, its look and its order.
            Props.Caption = caption;
            Props.Checked = isChecked;
            Props.ImageOptions = imageOptions;
            Props.Style = style;
            Props.ToolTip = toolTip;
            Props.GroupIndex = groupIndex;
            Props.Enabled = enabled;
            Props.UseCaption = useCaption;
            Props.Visible = visible;
            Props.Tag = tag;
        }

        internal CustomHeaderButtonProperties Props { get; private set; }
        public IButtonProperties Properties { get { return Props; } }
        public string Caption { get { return Props.Caption; } set { Props.Caption = value; } }
    }

    public class CustomHeaderButtonCollection : Collection<IButton>
    {
        public void AddRange(IButton[] buttons)
        {
            foreach (IButton b in buttons)
                Add(b);
        }
    }

    // the panel's content area
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    public class DockPanel : Panel
    {
        readonly Panel header = new Panel();
        readonly Label title = new Label();
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        readonly Button closeButton = new Button();
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility = DockVisibility.Visible;
        Form floatForm;

        public DockPanel()
        {
            Options = new DockPanelOptions();
            CustomHeaderButtons = new CustomHeaderButtonCollection();
            FloatSize = new Size(200, 200);
            base.Dock = DockStyle.Left;
            header.Dock = DockStyle.Top;
            header.Height = 24;
            header.BackColor = SystemColors.ActiveCaption;
            title.Dock = DockStyle.Fill;
            title.TextAlign = ContentAlignment.MiddleLeft;
            title.ForeColor = SystemColors.ActiveCaptionText;
            title.UseMnemonic = false;
            buttons.Dock = DockStyle.Right;
            buttons.AutoSize = true;
            buttons.WrapContents = false;
            closeButton.Text = "\u00D7";
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(22, 20);
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Click += (s, e) => ClosePanel();
            header.Controls.Add(title);
            header.Controls.Add(buttons);
            Controls.Add(header);
            Options.Changed += (s, e) => BuildButtons();
            BuildButtons();
        }

        public event ButtonEventHandler CustomButtonChecked;
        public event ButtonEventHandler CustomButtonUnchecked;
        public event ButtonEventHandler CustomButtonClick;
        public event DockPanelEventHandler ClosedPanel;

        public DockManager DockManager { get; internal set; }
        public DockPanelOptions Options { get; private set; }
        public CustomHeaderButtonCollection CustomHeaderButtons { get; private set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public int SavedIndex { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; title.Text = value; }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    default: base.Dock = DockStyle.Fill; break;
                }
            }
        }

        /// <summary>
        /// AutoHide is handled here like Visible, so the panel stays shown in full, while in
        /// DevExpress an auto-hidden panel collapses to a tab at the edge of its container and
        /// slides out only when that tab is used.
        /// </summary>
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                bool show = value != DockVisibility.Hidden;
                if (dock == DockingStyle.Float)
                {
                    if (show)
                        ShowFloat();
                    else if (floatForm != null)
                        floatForm.Hide();
                }
                else
                    Visible = show;
            }
        }

        // docks this panel inside target, on the given side of its content
        public void DockTo(DockPanel target, DockingStyle style)
        {
            if (floatForm != null)
                floatForm.Hide();
            Dock = style == DockingStyle.Float ? DockingStyle.Top : style;
            target.Controls.Add(this);
            Visible = visibility != DockVisibility.Hidden;
        }

        public void Close()
        {
            ClosePanel();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // the content fills what the header and any panels docked into this one leave
            if (e.Control is ControlContainer)
                Controls.SetChildIndex(e.Control, 0);
        }

        void ClosePanel()
        {
            Visibility = DockVisibility.Hidden;
            if (ClosedPanel != null)
                ClosedPanel(this, new DockPanelEventArgs(this));
        }

        // the header's check/push buttons for CustomHeaderButtons, then the close button
        internal void BuildButtons()
        {
            foreach (Control c in new List<Control>(buttons.Controls.Cast<Control>()))
                if (c != closeButton)
                    c.Dispose();
            buttons.Controls.Clear();
            foreach (IButton ib in CustomHeaderButtons)
            {
                CustomHeaderButton hb = ib as CustomHeaderButton;
                if (hb == null || !hb.Props.Visible)
                    continue;
                // Every visible button, of any Style, becomes a caption-only check-box button in
                // this stub, so ToolTip and ImageOptions have no effect and a Separator looks like
                // a button, while DevExpress shows the tool tip and image and draws separators as
                // dividers.
                CheckBox cb = new CheckBox();
                cb.Appearance = Appearance.Button;
                cb.AutoCheck = false;
                cb.AutoSize = true;
                cb.Text = hb.Caption;
                cb.Name = "headerButton" + hb.Caption;
                cb.Enabled = hb.Props.Enabled;
                DevExpress.XtraBars.Ribbon.RibbonControl.ShowChecked(cb, hb.Props.Checked);
                cb.FlatStyle = FlatStyle.Flat;
                cb.FlatAppearance.CheckedBackColor = Color.LightSteelBlue;
                cb.Margin = new Padding(1);
                cb.Click += (s, e) =>
                {
                    if (hb.Props.Style == ButtonStyle.CheckButton)
                        hb.Props.Checked = !hb.Props.Checked;
                    if (CustomButtonClick != null)
                        CustomButtonClick(this, new ButtonEventArgs(hb));
                };
                EventHandler changed = null;
                changed = (s, e) =>
                {
                    if (cb.IsDisposed)
                    {
                        hb.Props.CheckedChanged -= changed;
                        return;
                    }
                    DevExpress.XtraBars.Ribbon.RibbonControl.ShowChecked(cb, hb.Props.Checked);
                    ButtonEventHandler h = hb.Props.Checked ? CustomButtonChecked : CustomButtonUnchecked;
                    if (h != null)
                        h(this, new ButtonEventArgs(hb));
                };
                hb.Props.CheckedChanged += changed;
                buttons.Controls.Add(cb);
            }
            if (Options.ShowCloseButton)
                buttons.Controls.Add(closeButton);
        }

        void ShowFloat()
        {
            if (floatForm == null)
            {
                floatForm = new Form();
                floatForm.Text = Text;
                floatForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                floatForm.ShowInTaskbar = false;
                floatForm.StartPosition = FormStartPosition.Manual;
                floatForm.Location = FloatLocation;
                floatForm.ClientSize = FloatSize;
                floatForm.FormClosing += (s, e) =>
                {
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        e.Cancel = true;
                        ClosePanel();
                    }
                };
                base.Dock = DockStyle.Fill;
                floatForm.Controls.Add(this);
            }
            Visible = true;
            Form owner = DockManager != null ? DockManager.Form as Form : null;
            if (owner != null && floatForm.Owner == null)
                floatForm.Owner = owner;
            floatForm.Show();
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        readonly DockManager manager;

        internal DockPanelCollection(DockManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel p in panels)
                Add(p);
        }

        protected override void InsertItem(int index, DockPanel item)
        {
            base.InsertItem(index, item);
            item.DockManager = manager;
        }
    }

    // the designer adds the docked panels to the form's Controls; floating ones are shown in their
    // own tool window when their Visibility is Visible once the form is shown
    public class DockManager : Component, ISupportInitialize
    {
        Control form;

        public DockManager()
        {
            RootPanels = new DockPanelCollection(this);
            HiddenPanels = new DockPanelCollection(this);
            TopZIndexControls = new List<string>();
        }

        public DockManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public DockPanelCollection RootPanels { get; private set; }
        public DockPanelCollection HiddenPanels { get; private set; }
        public List<string> TopZIndexControls { get; private set; }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                Form f = value as Form;
                if (f != null)
                    f.Shown += (s, e) =>
                    {
                        foreach (DockPanel p in RootPanels)
                            if (p.Dock == DockingStyle.Float && p.Visibility == DockVisibility.Visible)
                                p.Visibility = DockVisibility.Visible;
                    };
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (DockPanel p in HiddenPanels)
                p.Visibility = DockVisibility.Hidden;
            foreach (DockPanel p in RootPanels)
                p.BuildButtons();
        }
    }
}

// Stand-in for the simple DevExpress.XtraEditors controls (DevExpress WinForms suite): PanelControl,
// LabelControl, SimpleButton, DropDownButton, ProgressBarControl, SplitContainerControl, plus
// DevExpress.XtraTab (XtraTabControl/XtraTabPage), DevExpress.XtraSplashScreen (SplashScreenManager,
// WaitForm). Each is the nearest WinForms control; appearance settings are
// applied where WinForms has an equivalent (font, colours, alignment, border) and kept otherwise.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    internal static class AppearanceHelper
    {
        // copies the used appearance values onto the WinForms control
        public static void Apply(Control c, AppearanceObject a)
        {
            // The callers apply Appearance only in OnHandleCreated, so later changes to it never
            // show, and SplitGroupPanel never applies its Appearance. In DevExpress an appearance
            // change repaints the control at once.
            if (a.Options.UseFont)
                c.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty)
                c.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty)
                c.BackColor = a.BackColor;
        }

        public static ContentAlignment Align(TextOptions t, ContentAlignment dflt)
        {
            int h = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : t.HAlignment == HorzAlignment.Near ? 0 : -1;
            int v = t.VAlignment == VertAlignment.Center ? 1 : t.VAlignment == VertAlignment.Bottom ? 2 : t.VAlignment == VertAlignment.Top ? 0 : -1;
            if (h < 0 && v < 0)
                return dflt;
            if (h < 0)
                h = 0;
            if (v < 0)
                v = 1;
            // ContentAlignment values: TopLeft=1, TopCenter=2, TopRight=4, then x16 per row
            return (ContentAlignment)((1 << h) << (4 * v));
        }

        public static BorderStyle Border(BorderStyles s)
        {
            return s == BorderStyles.NoBorder ? BorderStyle.None : s == BorderStyles.Style3D ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceHelper.Border(value); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            AppearanceHelper.Apply(this, Appearance);
            base.OnHandleCreated(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            AppearanceHovered = new AppearanceObject();
            AppearancePressed = new AppearanceObject();
            AutoSizeMode = LabelAutoSizeMode.Default;
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// AppearanceHovered, AppearancePressed and AppearanceDisabled are never read in this stub,
        /// so the label looks the same in every state. DevExpress switches to these appearances
        /// when the label is hovered, pressed or disabled.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; private set; }
        public AppearanceObject AppearancePressed { get; private set; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical turns AutoSize off here, so the label keeps its set height. DevExpress
            // wraps the text and grows the label's height to fit.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            AppearanceHelper.Apply(this, Appearance);
            if (Appearance.Options.UseTextOptions)
                TextAlign = AppearanceHelper.Align(Appearance.TextOptions, TextAlign);
            base.OnHandleCreated(e);
        }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            AppearanceHovered = new AppearanceObject();
            AppearancePressed = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            ImageOptions = new SimpleButtonImageOptions();
            LookAndFeel = new UserLookAndFeel();
            AllowFocus = true;
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// The hovered, pressed and disabled appearances and ButtonStyle are only stored. The
        /// button always draws with the flat WinForms look plus Appearance, whereas DevExpress
        /// applies them by state.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; private set; }
        public AppearanceObject AppearancePressed { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            AppearanceHelper.Apply(this, Appearance);
            // Only ImageOptions.Image is shown, and only if it is set before the handle exists.
            // ImageIndex with ImageList, SvgImage and SvgImageSize are ignored, while DevExpress
            // displays those images.
            if (ImageOptions.Image != null && Image == null)
            {
                Image = ImageOptions.Image;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            base.OnHandleCreated(e);
        }
    }

    // A button with a drop-down arrow at its right: a click on the arrow shows DropDownControl,
    // a click elsewhere raises Click.
    public class DropDownButton : SimpleButton
    {
        const int ArrowWidth = 16;

        public DropDownButton()
        {
            AppearanceDropDown = new AppearanceObject();
            AppearanceDropDownHovered = new AppearanceObject();
            AppearanceDropDownPressed = new AppearanceObject();
        }

        public AppearanceObject AppearanceDropDown { get; private set; }
        public AppearanceObject AppearanceDropDownHovered { get; private set; }
        public AppearanceObject AppearanceDropDownPressed { get; private set; }
        public object DropDownControl { get; set; }

        bool onArrow;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            onArrow = e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (onArrow && DropDownControl != null)
            {
                onArrow = false;
                ShowDropDown();
                return;
            }
            base.OnClick(e);
        }

        public void ShowDropDown()
        {
            DevExpress.Utils.Menu.IDXDropDownControl dd = DropDownControl as DevExpress.Utils.Menu.IDXDropDownControl;
            if (dd != null)
                dd.Show(MenuManager, this, PointToScreen(new Point(0, Height)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - ArrowWidth, y = Height / 2 - 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x + 4, y), new Point(x + 12, y), new Point(x + 8, y + 4) });
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
        }

        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar Properties { get; private set; }

        public int Position
        {
            get { return Value; }
            // The clamp uses the WinForms ProgressBar's own Minimum and Maximum and never
            // Properties. In DevExpress the range comes from Properties.Minimum and
            // Properties.Maximum.
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue
        {
            get { return Position; }
            set { Position = Convert.ToInt32(value); }
        }
    }

    // One side of a SplitContainerControl: a panel filling the WinForms SplitterPanel.
    public class SplitGroupPanel : Panel
    {
        BorderStyles borderStyle;

        public SplitGroupPanel()
        {
            Dock = DockStyle.Fill;
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public bool ShowCaption { get; set; }
        public Locations CaptionLocation { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceHelper.Border(value); }
        }
    }

    public class SplitContainerControl : SplitContainer
    {
        int splitterPosition = -1;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            SplitterMoved += UserMovedSplitter;
            LookAndFeel = new UserLookAndFeel();
        }

        public new SplitGroupPanel Panel1 { get; private set; }
        public new SplitGroupPanel Panel2 { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        // true: panels side by side (WinForms Orientation.Vertical)
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { splitterPosition = value; ApplyPosition(); }
        }

        void ApplyPosition()
        {
            int max = (Orientation == Orientation.Vertical ? Width : Height) - SplitterWidth - Panel2MinSize;
            if (splitterPosition >= Panel1MinSize && splitterPosition <= max)
                SplitterDistance = splitterPosition;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (splitterPosition >= 0 && SplitterDistance != splitterPosition)
                ApplyPosition();
        }

        void UserMovedSplitter(object sender, SplitterEventArgs e)
        {
            if (MouseButtons == MouseButtons.Left)
                splitterPosition = SplitterDistance;
        }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    // namespace only: JalvoTra's files import it
    internal static class ButtonPanelNamespace
    {
    }
}

namespace DevExpress.XtraEditors.Container
{
    // namespace only: JalvoTra's files import it
    internal static class ContainerNamespace
    {
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }
    }

    // TabControl; ShowTabHeader False hides the headers, pages then fill the whole control.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        /// <summary>
        /// Both border settings are only stored and never change the drawn tabs or pages, unlike
        /// XtraTabControl, which draws them.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    Appearance = TabAppearance.FlatButtons;
                    SizeMode = TabSizeMode.Fixed;
                    ItemSize = new Size(0, 1);
                }
                PerformLayout();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { return showTabHeader == DefaultBoolean.False ? ClientRectangle : base.DisplayRectangle; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    // Base of the program's wait forms shown by SplashScreenManager.
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public virtual void SetCaption(string caption)
        {
            Text = caption;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    // Shows a wait/splash form without blocking the caller.
    public class SplashScreenManager : Component
    {
        static Form current;

        public SplashScreenManager()
        {
        }

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            ParentForm = parentForm;
            SplashFormType = splashFormType;
        }

        public Form ParentForm { get; set; }
        public Type SplashFormType { get; set; }
        /// <summary>
        /// ClosingDelay is never read, so CloseForm closes at once. DevExpress waits this delay
        /// before closing.
        /// </summary>
        public int ClosingDelay { get; set; }

        public static bool IsSplashFormVisible
        {
            get { return current != null && !current.IsDisposed && current.Visible; }
        }

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened)
                    throw new InvalidOperationException("Splash form has already been opened.");
                return;
            }
            // The form is created and shown on the caller's thread, and the fade flags are
            // ignored. It is painted once by Refresh and DoEvents, so it stays frozen while the
            // caller works. DevExpress runs splash and wait forms on their own thread, so they
            // keep animating.
            Form f = (Form)Activator.CreateInstance(formType);
            f.ShowInTaskbar = false;
            f.TopMost = true;
            if (parentForm != null && parentForm.Visible)
            {
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new Point(parentForm.Left + (parentForm.Width - f.Width) / 2, parentForm.Top + (parentForm.Height - f.Height) / 2);
            }
            else
            {
                f.StartPosition = FormStartPosition.CenterScreen;
            }
            current = f;
            f.Show();
            f.Refresh();
            Application.DoEvents();
        }

        public static void ShowForm(Type formType)
        {
            ShowForm(null, formType, false, false, false);
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            Form f = current;
            current = null;
            if (f == null || f.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed)
                    throw new InvalidOperationException("Splash form has already been closed.");
                return;
            }
            f.Close();
            f.Dispose();
        }

        public static void CloseForm()
        {
            CloseForm(true);
        }
    }
}

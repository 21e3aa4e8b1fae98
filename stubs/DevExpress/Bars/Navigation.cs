// Stand-in for DevExpress.XtraBars.Navigation (DevExpress WinForms suite): TabPane and NavigationPane
// hold their pages (Panels) under a strip of buttons, one per page; a click on a button selects
// that page, which then fills the rest of the control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public string PageText { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : NotifyingCollection<NavigationPageBase>
    {
    }

    public class NavigationPaneBase : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel();
        NavigationPageBase selected;

        public NavigationPaneBase()
        {
            Pages = new NavigationPageCollection();
            Pages.Changed += (s, e) => BuildStrip();
            strip.Name = "pageButtons";
            strip.Dock = DockStyle.Top;
            strip.Height = 28;
            strip.WrapContents = false;
            Controls.Add(strip);
        }

        public event EventHandler SelectedPageChanged;

        public NavigationPageCollection Pages { get; private set; }
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set
            {
                if (selected == value)
                    return;
                selected = value;
                ShowSelected();
                if (SelectedPageChanged != null)
                    SelectedPageChanged(this, EventArgs.Empty);
            }
        }

        public int SelectedPageIndex
        {
            get { return Pages.IndexOf(selected); }
            set { SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BuildStrip();
        }

        void BuildStrip()
        {
            strip.Controls.Clear();
            foreach (NavigationPageBase page in Pages)
            {
                NavigationPageBase p = page;
                CheckBox b = new CheckBox();
                b.Appearance = Appearance.Button;
                b.AutoCheck = false;
                b.AutoSize = true;
                b.UseMnemonic = false;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.CheckedBackColor = Color.LightSteelBlue;
                b.Text = page.Caption ?? page.Text;
                b.Name = "pageButton" + page.Name;
                b.Tag = page;
                b.Click += (s, e) => SelectedPage = p;
                strip.Controls.Add(b);
            }
            ShowSelected();
        }

        void ShowSelected()
        {
            foreach (Control c in strip.Controls)
                DevExpress.XtraBars.Ribbon.RibbonControl.ShowChecked((CheckBox)c, c.Tag == selected);
            foreach (NavigationPageBase page in Pages)
            {
                if (page.Parent != this)
                    Controls.Add(page);
                page.Dock = DockStyle.Fill;
                page.Visible = page == selected;
            }
            if (selected != null)
                selected.BringToFront();
        }
    }

    public class TabPane : NavigationPaneBase
    {
    }

    /// <summary>
    /// This stub lays out NavigationPane exactly like TabPane, with a strip of page buttons across
    /// the top, while the DevExpress NavigationPane lists its page buttons down one side and can
    /// collapse.
    /// </summary>
    public class NavigationPane : NavigationPaneBase
    {
    }
}

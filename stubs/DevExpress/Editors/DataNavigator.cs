// Stand-in for DevExpress.XtraEditors.DataNavigator (DevExpress WinForms suite): a strip of
// First/Prev/Next/Last buttons and an "i of n" text. Its DataSource and Position work through the
// form's BindingContext[DataSource] (a CurrencyManager), so controls bound to the same list follow it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class NavigatorButtonBase
    {
        bool enabled = true, visible = true;

        internal NavigatorButtonBase(NavigatorButtons owner, NavigatorButtonType type, string caption)
        {
            Owner = owner;
            ButtonType = type;
            Caption = caption;
        }

        internal NavigatorButtons Owner { get; private set; }
        internal string Caption { get; private set; }
        public NavigatorButtonType ButtonType { get; private set; }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Owner.Navigator.UpdateState(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner.Navigator.UpdateState(); }
        }
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        internal NavigatorButton(NavigatorButtons owner, NavigatorButtonType type, string caption) : base(owner, type, caption)
        {
        }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons(DataNavigator navigator)
        {
            Navigator = navigator;
            // The buttons carry text symbols in place of the images DevExpress draws. No Edit
            // button is built, although NavigatorButtonType has Edit and DevExpress's
            // NavigatorButtons has one.
            First = new NavigatorButton(this, NavigatorButtonType.First, "|<");
            PrevPage = new NavigatorButton(this, NavigatorButtonType.PrevPage, "<<");
            Prev = new NavigatorButton(this, NavigatorButtonType.Prev, "<");
            Next = new NavigatorButton(this, NavigatorButtonType.Next, ">");
            NextPage = new NavigatorButton(this, NavigatorButtonType.NextPage, ">>");
            Last = new NavigatorButton(this, NavigatorButtonType.Last, ">|");
            Append = new NavigatorButton(this, NavigatorButtonType.Append, "+");
            Remove = new NavigatorButton(this, NavigatorButtonType.Remove, "-");
            EndEdit = new NavigatorButton(this, NavigatorButtonType.EndEdit, "OK");
            CancelEdit = new NavigatorButton(this, NavigatorButtonType.CancelEdit, "X");
        }

        internal DataNavigator Navigator { get; private set; }
        public NavigatorButton First { get; private set; }
        public NavigatorButton PrevPage { get; private set; }
        public NavigatorButton Prev { get; private set; }
        public NavigatorButton Next { get; private set; }
        public NavigatorButton NextPage { get; private set; }
        public NavigatorButton Last { get; private set; }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton Remove { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }
        public int PageSize { get; set; } = 10;

        internal NavigatorButton[] All
        {
            get { return new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, EndEdit, CancelEdit }; }
        }

        // Emulates a click: raises ButtonClick, then (unless handled) does the button's action.
        public void DoClick(NavigatorButtonBase button)
        {
            Navigator.DoClick(button);
        }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button)
        {
            Button = button;
        }

        public NavigatorButtonBase Button { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class DataNavigator : Panel
    {
        readonly Dictionary<NavigatorButtonBase, Button> buttons = new Dictionary<NavigatorButtonBase, Button>();
        readonly Label label = new Label();
        object dataSource;
        CurrencyManager manager;

        public DataNavigator()
        {
            Buttons = new NavigatorButtons(this);
            TextStringFormat = "Record {0} of {1}";
            TextLocation = NavigatorButtonsTextLocation.Center;
            label.AutoSize = true;
            label.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(label);
            foreach (NavigatorButton b in Buttons.All)
            {
                NavigatorButton nb = b;
                Button button = new Button();
                // Only Caption reaches the WinForms button. Hint gives no tooltip and ImageIndex
                // no image, while DevExpress shows both.
                button.Text = b.Caption;
                button.Size = new Size(30, 24);
                button.Click += (s, e) => DoClick(nb);
                buttons[b] = button;
                Controls.Add(button);
            }
            UpdateState();
        }

        public NavigatorButtons Buttons { get; private set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string TextStringFormat { get; set; }

        public event NavigatorButtonClickEventHandler ButtonClick;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public int Position
        {
            get { return manager != null ? manager.Position : -1; }
            set
            {
                if (manager != null && manager.Count > 0)
                    manager.Position = Math.Max(0, Math.Min(manager.Count - 1, value));
            }
        }

        void Bind()
        {
            if (manager != null)
            {
                manager.PositionChanged -= ManagerChanged;
                manager.ItemChanged -= ManagerItemChanged;
                IBindingList old = manager.List as IBindingList;
                if (old != null)
                    old.ListChanged -= ListChanged;
            }
            manager = dataSource != null && BindingContext != null ? (CurrencyManager)BindingContext[dataSource] : null;
            if (manager != null)
            {
                manager.PositionChanged += ManagerChanged;
                manager.ItemChanged += ManagerItemChanged;
                IBindingList list = manager.List as IBindingList;
                if (list != null)
                    list.ListChanged += ListChanged;
            }
            UpdateState();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (dataSource != null)
                Bind();
        }

        void ManagerChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        void ManagerItemChanged(object sender, ItemChangedEventArgs e)
        {
            UpdateState();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateState();
        }

        internal void DoClick(NavigatorButtonBase button)
        {
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            if (e.Handled || manager == null)
                return;
            if (button.ButtonType != NavigatorButtonType.CancelEdit)
                WriteBoundValues();
            int pos = manager.Position, page = Buttons.PageSize;
            switch (button.ButtonType)
            {
                case NavigatorButtonType.First: Position = 0; break;
                case NavigatorButtonType.PrevPage: Position = pos - page; break;
                case NavigatorButtonType.Prev: Position = pos - 1; break;
                case NavigatorButtonType.Next: Position = pos + 1; break;
                case NavigatorButtonType.NextPage: Position = pos + page; break;
                case NavigatorButtonType.Last: Position = manager.Count - 1; break;
                case NavigatorButtonType.Append: manager.AddNew(); break;
                case NavigatorButtonType.Remove:
                    if (pos >= 0 && pos < manager.Count)
                        manager.RemoveAt(pos);
                    break;
                case NavigatorButtonType.EndEdit: manager.EndCurrentEdit(); break;
                case NavigatorButtonType.CancelEdit: manager.CancelCurrentEdit(); break;
            }
            UpdateState();
        }

        // pushes the bound controls' values into the current item (what validation would do)
        void WriteBoundValues()
        {
            if (manager.Position < 0)
                return;
            foreach (Binding b in manager.Bindings)
                if (b.IsBinding)
                    b.WriteValue();
        }

        internal void UpdateState()
        {
            if (Buttons == null)
                return;
            int pos = manager != null ? manager.Position : -1, count = manager != null ? manager.Count : 0;
            foreach (KeyValuePair<NavigatorButtonBase, Button> p in buttons)
            {
                bool can;
                switch (p.Key.ButtonType)
                {
                    case NavigatorButtonType.First:
                    case NavigatorButtonType.PrevPage:
                    case NavigatorButtonType.Prev: can = pos > 0; break;
                    case NavigatorButtonType.Next:
                    case NavigatorButtonType.NextPage:
                    case NavigatorButtonType.Last: can = pos < count - 1; break;
                    case NavigatorButtonType.Remove:
                    case NavigatorButtonType.EndEdit:
                    case NavigatorButtonType.CancelEdit: can = pos >= 0; break;
                    default: can = manager != null; break;
                }
                p.Value.Visible = p.Key.Visible;
                p.Value.Enabled = p.Key.Enabled && can;
            }
            string format = string.IsNullOrEmpty(TextStringFormat) ? "{0} / {1}" : TextStringFormat;
            label.Text = string.Format(format, count > 0 ? pos + 1 : 0, count);
            label.Visible = TextLocation != NavigatorButtonsTextLocation.None;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Buttons == null)
                return;
            int x = 2, y = Math.Max(0, (Height - 24) / 2);
            if (label.Visible && TextLocation == NavigatorButtonsTextLocation.Begin)
            {
                label.Location = new Point(x, Math.Max(0, (Height - label.Height) / 2));
                x += label.Width + 6;
            }
            foreach (NavigatorButton b in Buttons.All)
            {
                Button button;
                if (!b.Visible || !buttons.TryGetValue(b, out button))
                    continue;
                button.Location = new Point(x, y);
                x += button.Width + 2;
            }
            // Center and End both place the text after the last visible button in this stub.
            // DevExpress puts Center text between the navigation buttons.
            if (label.Visible && TextLocation != NavigatorButtonsTextLocation.Begin)
                label.Location = new Point(x + 4, Math.Max(0, (Height - label.Height) / 2));
        }
    }
}

// Stand-in for DevExpress.XtraEditors text editors (DevExpress WinForms suite): TextEdit (a TextBox
// with a bindable EditValue), ComboBoxEdit (a ComboBox whose Properties.Items fill the list), MRUEdit
// (a ComboBox keeping the values entered, saved to and loaded from XML) and SearchControl (a TextBox
// with clear and search buttons).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties { get; private set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        // Bindable value: the text; a null or DBNull value shows as empty text.
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? "" : Convert.ToString(value); }
        }

        // Binding listens to "<property>Changed" to learn that EditValue changed.
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        readonly RepositoryItemComboBox properties;
        bool syncing;

        public ComboBoxEdit()
        {
            properties = CreateProperties();
            properties.Changed += PropertiesChanged;
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        protected virtual RepositoryItemComboBox CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        public RepositoryItemComboBox Properties { get { return properties; } }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        public object EditValue
        {
            get { return SelectedItem ?? (Text.Length > 0 ? Text : null); }
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i >= 0)
                    SelectedIndex = i;
                else if (DropDownStyle == ComboBoxStyle.DropDownList)
                    SelectedIndex = -1;
                else
                    Text = value == null || value is DBNull ? "" : Convert.ToString(value);
            }
        }

        public event EventHandler EditValueChanged;

        protected bool Syncing { get { return syncing; } }

        void PropertiesChanged(object sender, EventArgs e)
        {
            ComboBoxStyle style = properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            syncing = true;
            try
            {
                if (DropDownStyle != style)
                    DropDownStyle = style;
                if (!SameItems())
                {
                    object selected = SelectedItem;
                    string text = Text;
                    BeginUpdate();
                    Items.Clear();
                    foreach (object o in properties.Items)
                        Items.Add(o);
                    EndUpdate();
                    // Mono keeps the selected index when the text is set off the item: the text wins
                    if (selected != null && Convert.ToString(selected) == text && Items.IndexOf(selected) >= 0)
                        SelectedIndex = Items.IndexOf(selected);
                    else if (style == ComboBoxStyle.DropDown && Text != text)
                        Text = text;
                }
            }
            finally
            {
                syncing = false;
            }
            Invalidate();
        }

        bool SameItems()
        {
            if (Items.Count != properties.Items.Count)
                return false;
            for (int i = 0; i < Items.Count; i++)
                if (!Equals(Items[i], properties.Items[i]))
                    return false;
            return true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!syncing)
                base.OnSelectedIndexChanged(e);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (!syncing)
                base.OnSelectedValueChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing)
            {
                EditValueChanged?.Invoke(this, e);
                properties.RaiseEditValueChanged(this, e);
            }
        }

        // A Numeric mask lets through digits and the minus sign (and the decimal separator unless
        // EditMask is "d", whole numbers).
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            DevExpress.XtraEditors.Mask.MaskProperties mask = properties.Mask;
            if (mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                bool whole = string.Equals(mask.EditMask, "d", StringComparison.OrdinalIgnoreCase);
                if (whole || (e.KeyChar != ',' && e.KeyChar != '.'))
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        // Border colour of Properties.Appearance when BorderStyle is Simple and UseBorderColor is set.
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && properties.BorderStyle == BorderStyles.Simple && properties.Appearance.Options.UseBorderColor)
            {
                using (Graphics g = CreateGraphics())
                using (Pen pen = new Pen(properties.Appearance.BorderColor))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    // Combo box of the values last used: a value that the user enters (Enter key or leaving the
    // editor) is added at the top of Properties.Items and raises SelectedValueChanged, as does picking
    // an item from the list and, as the selected index follows the text, a text (typed or set in
    // code) that moves off an item of the list.
    public class MRUEdit : ComboBoxEdit
    {
        string committed = "";
        string lastText = "";

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Syncing)
                return;
            bool offItem = Properties.Items.IndexOf(lastText) >= 0 && Properties.Items.IndexOf(Text) < 0;
            lastText = Text;
            if (offItem)
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override RepositoryItemComboBox CreateProperties()
        {
            return new RepositoryItemMRUEdit();
        }

        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }

        public new event EventHandler SelectedValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!Syncing && SelectedIndex >= 0)
            {
                committed = Convert.ToString(SelectedItem);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            committed = Text;
            base.OnEnter(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
                CommitText();
        }

        protected override void OnLeave(EventArgs e)
        {
            CommitText();
            base.OnLeave(e);
        }

        void CommitText()
        {
            string text = Text;
            if (text == committed)
                return;
            committed = text;
            if (text.Length > 0 && !Properties.Items.Contains(text))
            {
                Properties.Items.Insert(0, text);
                while (Properties.MaxItemCount > 0 && Properties.Items.Count > Properties.MaxItemCount)
                    Properties.Items.RemoveAt(Properties.Items.Count - 1);
            }
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    // A text box with the buttons of Properties.Buttons (clear, search) at its right, in a panel (Mono
    // does not show child controls of a TextBox). A button click raises ButtonClick (the clear button
    // empties the text first); leaving the text box, the search button and the Enter key raise Validated.
    public class SearchControl : Panel
    {
        readonly TextBox textBox = new TextBox();
        bool raising;

        public SearchControl()
        {
            Properties = new RepositoryItemSearchControl();
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) => OnTextChanged(e);
            textBox.KeyDown += TextBoxKeyDown;
            textBox.Validated += (s, e) => RaiseValidated();
            Controls.Add(textBox);
        }

        public RepositoryItemSearchControl Properties { get; private set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public object Client { get; set; }

        [Browsable(true)]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Controls.Count > 1)
                return;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible)
                    continue;
                EditorButton editorButton = b;
                Button button = new Button();
                string glyph = b.Kind == ButtonPredefines.Clear ? "x" : b.Kind == ButtonPredefines.Search ? "?" : b.Caption;
                button.Paint += (s, a) => TextRenderer.DrawText(a.Graphics, glyph, Font, ((Control)s).ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                button.Dock = DockStyle.Right;
                button.Width = 24;
                button.Padding = Padding.Empty;
                button.TabStop = false;
                button.Click += (s, a) => PerformButtonClick(editorButton);
                Controls.Add(button);
            }
            textBox.BringToFront();
            if (!string.IsNullOrEmpty(Properties.NullValuePrompt))
                new ToolTip().SetToolTip(textBox, Properties.NullValuePrompt);
        }

        public void PerformButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Clear)
                Text = "";
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            if (button.Kind == ButtonPredefines.Search)
                RaiseValidated();
        }

        void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                RaiseValidated();
            }
        }

        // Validated comes from the inner text box only, so that it is raised once.
        void RaiseValidated()
        {
            raising = true;
            try
            {
                OnValidated(EventArgs.Empty);
            }
            finally
            {
                raising = false;
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            if (raising)
                base.OnValidated(e);
        }
    }
}

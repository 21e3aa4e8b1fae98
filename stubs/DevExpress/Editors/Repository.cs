// Stand-in for DevExpress.XtraEditors.Repository and DevExpress.XtraEditors.Controls (DevExpress
// WinForms suite): the editors' settings objects ("Properties"), the repository items that grids use
// as column editors, editor buttons and the enums and event types of the editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus, Redo, Undo, Search, Clear, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }

    public class EditorButton
    {
        public EditorButton()
        {
            Visible = true;
            Enabled = true;
        }

        public EditorButton(ButtonPredefines kind) : this()
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        /// <summary>
        /// Only AddRange sets Index, to the count before each add. A button added with the
        /// inherited Add or Insert keeps Index 0 in this stub, unlike DevExpress, where Index
        /// follows the button's place in the collection.
        /// </summary>
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
            {
                b.Index = Count;
                Add(b);
            }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AutoHeight = true;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; OnChanged(); }
        }

        public event EventHandler EditValueChanged;

        BorderStyles borderStyle;

        // tells the owning editor to refresh (items, border, text style)
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // Raised by the editor (or the grid's in-place editor) whose value changed; sender is that editor.
        public void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender ?? this, e ?? EventArgs.Empty);
        }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so a change made between them still raises
        /// Changed at once. DevExpress holds change updates back until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            base.AddRange(items);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit()
        {
            ValueChecked = true;
            ValueUnchecked = false;
        }

        public string Caption { get; set; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }

        // true when value stands for "checked" (compares as text, so "True" and true both match)
        public bool IsChecked(object value)
        {
            if (value == null || value is DBNull)
                return false;
            return string.Equals(Convert.ToString(value), Convert.ToString(ValueChecked), StringComparison.OrdinalIgnoreCase);
        }

        public object GetValue(bool isChecked)
        {
            return isChecked ? ValueChecked : ValueUnchecked;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public RepositoryItemProgressBar()
        {
            Maximum = 100;
        }

        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Mask = new DevExpress.XtraEditors.Mask.MaskProperties();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; private set; }
        public string NullValuePrompt { get; set; }

        TextEditStyles textEditStyle;

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnChanged(); }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection(this);
        }

        public ComboBoxItemCollection Items { get; private set; }
    }

    // Items of a ComboBoxEdit/MRUEdit; the owning control mirrors them in its drop-down list.
    public class ComboBoxItemCollection : System.Collections.CollectionBase
    {
        readonly RepositoryItemComboBox owner;

        public ComboBoxItemCollection(RepositoryItemComboBox owner)
        {
            this.owner = owner;
        }

        public object this[int index]
        {
            get { return List[index]; }
            set { List[index] = value; }
        }

        public int Add(object item)
        {
            return List.Add(item);
        }

        public void AddRange(object[] items)
        {
            foreach (object o in items)
                List.Add(o);
        }

        public void Insert(int index, object item)
        {
            List.Insert(index, item);
        }

        public void Remove(object item)
        {
            List.Remove(item);
        }

        public bool Contains(object item)
        {
            return List.Contains(item);
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }

        /// <summary>
        /// BeginUpdate and EndUpdate do nothing here. Each Add, AddRange item, Insert, Remove, set
        /// or Clear calls owner.OnChanged right away, where DevExpress raises a single notification
        /// at EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        protected override void OnClearComplete()
        {
            owner.OnChanged();
        }

        protected override void OnInsertComplete(int index, object value)
        {
            owner.OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            owner.OnChanged();
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            owner.OnChanged();
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public RepositoryItemMRUEdit()
        {
            MaxItemCount = 10;
        }

        public int MaxItemCount { get; set; }

        // File format (own): <MRUItems><Item>text</Item>...</MRUItems>
        public void SaveItemsToXml(string path)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("MRUItems");
            doc.AppendChild(root);
            foreach (object item in Items)
            {
                XmlElement e = doc.CreateElement("Item");
                e.InnerText = Convert.ToString(item);
                root.AppendChild(e);
            }
            doc.Save(path);
        }

        public void LoadItemsFromXml(string path)
        {
            Items.Clear();
            if (!File.Exists(path))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlNode n in doc.SelectNodes("/MRUItems/Item"))
                Items.Add(n.InnerText);
        }
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
    }

    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search)
        {
            Caption = "Cerca";
        }
    }

    public class ClearButton : EditorButton
    {
        public ClearButton() : base(ButtonPredefines.Clear)
        {
            Caption = "X";
        }
    }
}

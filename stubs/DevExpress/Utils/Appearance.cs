// Stand-in for DevExpress.Utils appearance types (DevExpress WinForms suite): enums, AppearanceObject
// with its options and text options, and GraphicsCache. Appearance values are kept; DrawString and
// CalcTextSize draw and measure with System.Drawing.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        internal StringFormat ToStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = Align(HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0);
            sf.LineAlignment = Align(VAlignment == VertAlignment.Center ? 1 : VAlignment == VertAlignment.Bottom ? 2 : 0);
            if (WordWrap == WordWrap.NoWrap)
                sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }

        static StringAlignment Align(int i)
        {
            return i == 1 ? StringAlignment.Center : i == 2 ? StringAlignment.Far : StringAlignment.Near;
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject
    {
        Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font
        {
            get { return font ?? Control_DefaultFont; }
            set { font = value; Options.UseFont = value != null; }
        }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }

        static Font Control_DefaultFont { get { return System.Windows.Forms.Control.DefaultFont; } }

        public StringFormat GetStringFormat()
        {
            return TextOptions.ToStringFormat();
        }

        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (SolidBrush b = new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor))
                DrawString(cache, text, bounds, b);
        }

        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush brush)
        {
            using (StringFormat sf = GetStringFormat())
                cache.Graphics.DrawString(text ?? "", Font, brush, bounds, sf);
        }

        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds, Font font, Brush brush, StringFormat format)
        {
            cache.Graphics.DrawString(text ?? "", font ?? Font, brush, bounds, format);
        }

        public SizeF CalcTextSize(DevExpress.Utils.Drawing.GraphicsCache cache, string text, int width)
        {
            using (StringFormat sf = GetStringFormat())
                return cache.Graphics.MeasureString(text ?? "", Font, width, sf);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
                return string.Format(Format, FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value);
            return Convert.ToString(value);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, Squeeze, MiddleCenter, TopLeft }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g)
        {
            Graphics = g;
        }

        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) : this(e.Graphics)
        {
        }

        public Graphics Graphics { get; private set; }

        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format)
        {
            Graphics.DrawString(text, font, brush, rect, format);
        }

        public void Dispose()
        {
        }
    }
}

namespace DevExpress.Utils.Menu
{
    // what editors' MenuManager takes (RibbonControl and BarManager implement it)
    public interface IDXMenuManager
    {
    }

    // what DropDownButton.DropDownControl takes (PopupMenu implements it); pos is in screen coordinates
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, System.Windows.Forms.Control control, Point pos);
    }
}

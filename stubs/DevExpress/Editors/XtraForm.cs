// Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress WinForms suite): a plain Form with the
// skin-related settings its designers set (kept, not painted); IconOptions map to Form.Icon/ShowIcon.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class FormIconOptions
    {
        readonly Form form;

        public FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get { return form.Icon; }
            set { form.Icon = value; }
        }

        public bool ShowIcon
        {
            get { return form.ShowIcon; }
            set { form.ShowIcon = value; }
        }

        /// <summary>
        /// Image and SvgImage are only stored and never reach Form.Icon, whereas DevExpress shows
        /// them as the form's title-bar icon.
        /// </summary>
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            LookAndFeel = new UserLookAndFeel();
            Appearance = new DevExpress.Utils.AppearanceObject();
        }

        public FormIconOptions IconOptions { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public FormBorderEffect FormBorderEffect { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
    }
}

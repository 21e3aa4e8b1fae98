/*
 * The About button's dialog: the program's name and version.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalvoTra
{
    /// <summary>
    /// A fixed-size, centred modal dialog with no maximize or minimize box, showing the program
    /// name and the version text built from Settaggi.cVersioneAttuale.
    /// </summary>
    public class AboutBox : DevExpress.XtraEditors.XtraForm
    {
        public AboutBox()
        {
            Text = "Informazioni su JalvoTra";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 130);

            // The title font reuses the form's own font family, only enlarged to 14 points and
            // bolded.
            Label labelNome = new Label { Text = "JalvoTra", Font = new Font(Font.FontFamily, 14f, FontStyle.Bold), Location = new Point(20, 15), AutoSize = true };
            Label labelVersione = new Label { Text = "Versione " + Settaggi.cVersioneAttuale, Location = new Point(22, 50), AutoSize = true };
            // DialogResult.OK on the button closes a form shown with ShowDialog and returns OK;
            // AcceptButton makes Enter do the same.
            Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(225, 90) };
            Controls.AddRange(new Control[] { labelNome, labelVersione, buttonOk });
            AcceptButton = buttonOk;
        }
    }
}

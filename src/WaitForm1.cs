/*
 * The wait form that ApriFileIFC shows while a model loads.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalvoTra
{
    /// <summary>
    /// A fixed-size box with a label and an endless marquee bar. No progress value is ever set, so
    /// it only shows that work goes on.
    /// </summary>
    public class WaitForm1 : DevExpress.XtraSplashScreen.WaitForm
    {
        public WaitForm1()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // With no control box the user cannot close it; only its owner can.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 70);
            Text = "JalvoTra";
            Label labelAttendere = new Label { Text = "Caricamento del modello in corso...", Location = new Point(15, 10), AutoSize = true };
            ProgressBar progressBar = new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(15, 35), Size = new Size(230, 18) };
            Controls.AddRange(new Control[] { labelAttendere, progressBar });
        }
    }
}

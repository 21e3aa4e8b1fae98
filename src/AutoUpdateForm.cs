/*
 * Runs a two-step update wizard. The first Avanti click asks the update page whether a newer
 * version exists, then sends a HEAD request to learn the package size. The second click downloads
 * the package asynchronously into the program's bin folder. After a successful download the same
 * button runs jalvoTrasetup.exe and exits the application. The fields carry state between these
 * clicks and the WebClient event handlers, and Annulla cancels a running download before closing.
 */
using System;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JalvoTra
{
    public partial class AutoUpdateForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Assigned only when a download starts; Annulla reads it only while lDownload is true, so
        /// it is never used before assignment.
        /// </summary>
        private WebClient wc;
        /// <summary>
        /// True from the start of DownloadFileAsync until the completion handler runs, whatever the
        /// outcome.
        /// </summary>
        private bool lDownload;
        /// <summary>
        /// Set only after a download ends without cancellation or error; it turns buttonScarica
        /// from "download" into "run installer".
        /// </summary>
        private bool lDownloadCompletato;
        /// <summary>
        /// Package URL, taken from the third "&lt;br&gt;"-separated field of the update page's
        /// reply.
        /// </summary>
        private string cUrl;
        /// <summary>
        /// Package size in bytes from the HEAD response; it is -1 when the server sends no
        /// Content-Length.
        /// </summary>
        private long len;
        public AutoUpdateForm()
        {
            InitializeComponent();
        }//AutoUpdateForm
        private void buttonAnnulla_Click(object sender, EventArgs e)
        {
            if (lDownload)
                wc.CancelAsync();
            DialogResult = DialogResult.Cancel;
            Close();
        }//buttonAnnulla_Click
        private void buttonAvanti_Click(object sender, EventArgs e)
        {
            buttonAvanti.Enabled = false;
            // The request is synchronous, so the UI thread waits here until the server answers or
            // the request fails.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Settaggi.cJalvoTraUpdateUrl + "/bin/update.aspx?prodotto=" + Settaggi.nCodiceGiuditta + "&versione=" + Settaggi.cVersioneAttuale + "&anno=" + Settaggi.cVersioneAnno);
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException)
            {
                response = null;
            }
            if (response != null && response.StatusCode == HttpStatusCode.OK)
            {
                StreamReader readStream = new StreamReader(response.GetResponseStream());
                string s = readStream.ReadToEnd();
                readStream.Close();
                // The reply must hold at least three fields; with fewer, the indexing below
                // throws.
                string[] res = Regex.Split(s, "<br>");
                cUrl = res[2];
                // Drops the first nine characters of field 1 and trims the rest: "abcdefghi 2.5 "
                // gives "2.5".
                string nuovaVersione = res[1].Substring(9, res[1].Length - 9).Trim();

                // Versions are compared as culture-sensitive text, not as numbers, so "2.10" sorts
                // before "2.9".
                if (String.Compare(nuovaVersione, Settaggi.cVersioneAttuale)> 0)
                {
                    HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(cUrl);
                    req.Method = "HEAD";
                    using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    {
                        len = resp.ContentLength;
                    }
                    labelTitle.Text = "E' disponibile un aggiornamento gratuito alla versione " + nuovaVersione;
                    // Integer division gives whole kilobytes, e.g. 2,560,000 bytes shows as 2,500.
                    // With the "##,#" format a value of 0 prints as an empty string.
                    labelInfo.Text = "Dimensione del file: " + (len / 1024).ToString("##,#") + " Kb." + "\r\n" +
                    "Premere Avanti per per iniziare il download degli aggiornamenti disponibili";
                    progressBarControl1.Visible = true;
                    // buttonScarica sits where buttonAvanti was, so the wizard seems to keep one
                    // Avanti button.
                    buttonAvanti.Visible = false;
                    buttonScarica.Visible = true;
                    buttonNovita.Visible = true;
                }//if
                else
                {
                    labelInfo.Text = "Nessun aggiornamento attualmente disponibile";
                    buttonAnnulla.Text = "Fine";
                }//else
            }//if
            else
            {
                labelTitle.Text = "Connessione non disponibile";
                labelInfo.Text = "Impossibile stabilire il collegamento al sito";
                buttonAnnulla.Text = "Chiudi";
            }//else
        }//buttonAvanti_Click
        String getFilename(String hreflink)
        {
            Uri uri = new Uri(hreflink);
            return Path.GetFileName(uri.LocalPath);
        }
        private void buttonScarica_Click(object sender, EventArgs e)
        {
            // A press after a successful download runs the installer instead of downloading again.
            if (lDownloadCompletato)
            {
                var startinfo = new ProcessStartInfo()
                {
                    CreateNoWindow = false,
                    UseShellExecute = false,
                    FileName = Settaggi.cJalvoTraBinPath + "\\jalvoTrasetup.exe"
                };
                Process.Start(startinfo);
                System.Windows.Forms.Application.Exit();
                return;
            }//if
            buttonScarica.Enabled = false;
            string cFile = getFilename(cUrl);
            using (wc = new WebClient())
            {
                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                // The call returns at once. In a WinForms app the progress and completion events
                // are raised on the UI thread, so the handlers can update controls directly.
                wc.DownloadFileAsync(new System.Uri(cUrl), Settaggi.cJalvoTraBinPath + "/" + cFile);
                labelInfo.Text = "Download del service pack in corso...";
                // Set after the download starts, so Annulla can now cancel it.
                lDownload = true;
            }//using
        }//buttonScarica_Click
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBarControl1.Position = e.ProgressPercentage;
            labelInfo.Text = "Download del service pack in corso... (" + (e.BytesReceived / 1024).ToString("##,#") + "/" + (len / 1024).ToString("##,#") + ")";
        }//wc_DownloadProgressChanged
        private void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            lDownload = false;
            // The bar is filled and the button re-enabled on every outcome, so after a cancel or
            // an error the next click downloads again.
            progressBarControl1.Position = 100;
            buttonScarica.Enabled = true;
            if (e.Cancelled)
            {
                MessageBox.Show("Il download dell'aggiornamento è stato interrotto");
                return;
            }//if
            if (e.Error != null)
            {
                MessageBox.Show("Errore durante il download dell'aggiornamento. Si prega di riprovare");
                return;
            }//if
            progressBarControl1.Visible = false;
            labelTitle.Text = "Congratulazioni! Il download dell'aggiornamento è andato a buon fine.";
            labelInfo.Text = "Premere Avanti per installare subito il service pack (il programma verrà chiuso)" + "\r\n\r\n" +
                             "Premere Annulla per installare manualmente il service pack. Il file è stato salvato in: " + Settaggi.cJalvoTraBinPath + "\\" + getFilename(cUrl);
            // Arms buttonScarica_Click to launch the installer on the next press.
            lDownloadCompletato = true;
        }//wc_DownloadFileCompleted
        private void buttonNovita_Click(object sender, EventArgs e)
        {
            Process.Start(Settaggi.cJalvoTraUpdateUrl + "/jalvotra/factsheet/");
        }//buttonNovita_Click
    }//Auto Update
}//JalvoTra

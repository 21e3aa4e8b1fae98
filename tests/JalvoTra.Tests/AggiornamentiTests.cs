using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace JalvoTra.Tests
{
    /// <summary>
    /// "Aggiorna" and "FAQ" against the site stand-in (stubs/Sito), started on a free port.
    /// </summary>
    public class AggiornamentiTests : IDisposable
    {
        private readonly string cartella = Path.Combine(Ambiente.Radice, "Sito");
        private readonly Process sito;
        private readonly MainForm form;

        // a port of this machine on which nothing listens
        private static int PortaLibera()
        {
            // Port 0 lets the system pick an unused loopback port; it is read back and released at
            // once, so the next listener (or none, in the unreachable cases) can take it.
            var libera = new TcpListener(IPAddress.Loopback, 0);
            libera.Start();
            int porta = ((IPEndPoint)libera.LocalEndpoint).Port;
            libera.Stop();
            return porta;
        }

        public AggiornamentiTests()
        {
            int porta = PortaLibera();
            // The path is quoted in case it holds spaces; standard output is redirected so the
            // next line can wait on it.
            sito = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(cartella, "Sito.exe") + "\" " + porta) { UseShellExecute = false, RedirectStandardOutput = true });
            // The site prints this line only after listener.Start, so the blocking read makes sure
            // requests find it listening.
            sito.StandardOutput.ReadLine(); // "Sito in ascolto su ..."
            form = Ambiente.Avvia();
            // as the installer stand-in writes them: two sites, on two host names of this machine
            Assert.Equal(new[] { "http://127.0.0.1:8765", "http://localhost:8765" }, new[] { Settaggi.cJalvoTraUpdateUrl, Settaggi.cJalvoTraFaqUrl });
            // The same free port replaces 8765 on both host names, so the update and FAQ requests
            // still go to two sites.
            Settaggi.cJalvoTraUpdateUrl = "http://127.0.0.1:" + porta;
            Settaggi.cJalvoTraFaqUrl = "http://localhost:" + porta;
        }

        public void Dispose()
        {
            // Kill is the only way this site stops, since its loop never exits.
            sito.Kill();
            sito.Dispose();
            form.Dispose();
        }

        /// <summary>
        /// Writes the version first, because the site reads the file on each request;
        /// buttonAvanti_Click then asks the update site, and the returned form holds the result
        /// labels.
        /// </summary>
        private AutoUpdateForm Avanti(string versione)
        {
            File.WriteAllText(Path.Combine(cartella, "versione.txt"), versione);
            var f = new AutoUpdateForm();
            f.Show();
            Ambiente.Chiama(f, "buttonAvanti_Click", null, EventArgs.Empty);
            return f;
        }

        [Fact]
        public void AggiornaTrovaLaNuovaVersioneELaScaricaInBinPath()
        {
            // after the FAQ list was loaded in the same session
            Ambiente.Chiama(form, "barButtonItemFAQ_ItemClick", null, null);
            // Deleting the earlier download makes the length check below prove that this run wrote
            // the file.
            string scaricato = Path.Combine(Settaggi.cJalvoTraBinPath, "jalvoTrasetup.exe");
            File.Delete(scaricato);
            // Any /download/ path returns Sito.exe itself, so its length is the expected download
            // size.
            long dimensione = new FileInfo(Path.Combine(cartella, "Sito.exe")).Length;
            AutoUpdateForm f = Avanti("1.08");
            Assert.Contains("versione 1.08", Ambiente.Campo<Label>(f, "labelTitle").Text);
            // The label gives whole kilobytes: for example, 51200 bytes gives 50 and is shown as
            // "50 Kb.".
            Assert.Contains("Dimensione del file: " + (dimensione / 1024).ToString("##,#") + " Kb.", Ambiente.Campo<Label>(f, "labelInfo").Text);

            Ambiente.Chiama(f, "buttonScarica_Click", null, EventArgs.Empty);
            // Polls at most 200 times every 50 ms (about 10 s); DoEvents lets the form handle the
            // download's completion while the test thread waits.
            for (int i = 0; i < 200 && !Ambiente.Campo<bool>(f, "lDownloadCompletato"); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.StartsWith("Congratulazioni", Ambiente.Campo<Label>(f, "labelTitle").Text);
            Assert.Equal(dimensione, new FileInfo(scaricato).Length);
            f.Close();

            // the downloaded installer stand-in records that it ran
            Ambiente.Esegui("mono", "\"" + scaricato + "\"");
            Assert.Contains("jalvoTrasetup eseguito", File.ReadAllText(Path.Combine(Settaggi.cJalvoTraBinPath, "jalvoTrasetup.log")));
        }

        [Fact]
        public void FaqMostraLeVociDelSitoConLeLoroImmagini()
        {
            // the site unreachable: a message, and the next click asks again
            string sito = Settaggi.cJalvoTraFaqUrl, titolo = null;
            // A released port has no listener, so the FAQ request fails.
            Settaggi.cJalvoTraFaqUrl = "http://localhost:" + PortaLibera();
            // Registered before the click, because the click waits in the modal message box until
            // the timer closes it.
            Ambiente.Rispondi(f => f.GetType().Name.Contains("MessageBox"), f => { titolo = f.Text; f.Close(); });
            Ambiente.Chiama(form, "barButtonItemFAQ_ItemClick", null, null);
            Assert.Equal("Attenzione", titolo);
            Settaggi.cJalvoTraFaqUrl = sito;

            // The second click reaches the site, which shows that a failed load does not stop
            // later attempts.
            Ambiente.Chiama(form, "barButtonItemFAQ_ItemClick", null, null);
            BarButtonItem[] voci = Ambiente.Campo<PopupMenu>(form, "popupMenuFAQ").ItemLinks.Select(l => l.Item).OfType<BarButtonItem>().ToArray();
            Assert.Equal(new[] { "Video: collegare le voci del computo", "Guida: certificazione energetica" }, voci.Select(v => v.Caption));
            // Each item's image index comes from the site's faq.xml.
            Assert.Equal(new[] { 12, 13 }, voci.Select(v => v.ImageIndex));
            // The site replaces {SITO} with the host the request used, so links start with the FAQ
            // setting.
            Assert.Equal(Settaggi.cJalvoTraFaqUrl + "/faq/video-computo", voci[0].Tag);
        }

        [Fact]
        public void SenzaAggiornamentiIlModuloLoDice()
        {
            // The site treats "1.07" or lower as no update.
            AutoUpdateForm f = Avanti("1.07");
            Assert.Equal("Nessun aggiornamento attualmente disponibile", Ambiente.Campo<Label>(f, "labelInfo").Text);
            Assert.Equal("Fine", Ambiente.Campo<Control>(f, "buttonAnnulla").Text);
            f.Close();

            // the update site unreachable
            Settaggi.cJalvoTraUpdateUrl = "http://127.0.0.1:" + PortaLibera();
            // The version does not matter here: with nothing listening, the form reports the
            // connection as unavailable instead.
            f = Avanti("1.07");
            Assert.Equal("Connessione non disponibile", Ambiente.Campo<Label>(f, "labelTitle").Text);
            f.Close();
        }
    }
}

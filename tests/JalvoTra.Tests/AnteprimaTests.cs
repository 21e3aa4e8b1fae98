using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static JalvoTra.Tests.CertificazioneTests;

using static JalvoTra.Tests.Ambiente;

namespace JalvoTra.Tests
{
    /// <summary>
    /// The two previews with their exports, and Impostazioni; in it-IT like CertificazioneTests.
    /// </summary>
    public class AnteprimaTests : IDisposable
    {
        /// <summary>
        /// The culture found before the constructor changes it, so Dispose can restore it for later
        /// tests.
        /// </summary>
        private readonly CultureInfo cultura = CultureInfo.CurrentCulture;
        public AnteprimaTests() { CultureInfo.CurrentCulture = new CultureInfo("it-IT"); }
        public void Dispose() { CultureInfo.CurrentCulture = cultura; }

        // Links one price-list item to Muro Nord and Muro Sud (length by height); Muro Primo gets an unselected row
        private static MainForm DueMuriComputati()
        {
            // A fresh model copy in its own folder, so its .ifcg starts with no links.
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            // Instances 41 and 43 are the Nord and Sud walls.
            Seleziona(form, 41, 43);
            // One picker entry, price-list item B.02 at 12,50 per m2; the comma is the it-IT
            // decimal separator the picker file uses.
            Ambiente.Picker("ECM", string.Join("\t", "1", "/listini/edile.lst", "B.02", "Intonaco civile", "Intonaco", "m2", "12,50", "", "", "", "", "", "", "", "", "", ""));
            // Registered before the menu click below, which waits in the modal link dialog.
            Ambiente.Rispondi(f => f is CollegaComputoForm, f =>
            {
                // Length times height gives Nord 5*2.7 = 13.5 and Sud 6*2.7 = 16.2; Enter is sent
                // as after typing.
                foreach (var campo in new[] { "mruEditLunghezza=$Qto_WallBaseQuantities.Length$", "mruEditHPeso=$Qto_WallBaseQuantities.Height$" })
                {
                    MRUEdit e = Ambiente.Campo<MRUEdit>(f, campo.Split('=')[0]);
                    e.Text = campo.Split('=')[1];
                    Ambiente.Chiama(e, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                }
                Ambiente.Campo<SimpleButton>(f, "buttonOk").PerformClick();
                f.Close();
            });
            // The handler takes the IFC type to link from the sender's Tag.
            Ambiente.Chiama(form, "toolStripMenuItemCollegaNuoveVociComputo_Click", new ToolStripMenuItem { Tag = "IfcWallStandardCase" }, EventArgs.Empty);
            return form;
        }

        // Answers the preview: reads its grid, then presses Esporta
        private static void Anteprima(Func<Form, bool> quale, Action<GridView> leggi)
        {
            // The grid has a different field name in each preview type; Esporta is pressed only
            // after the grid is read.
            Ambiente.Rispondi(quale, f =>
            {
                leggi(Ambiente.Campo<GridView>(f, f is AnteprimaComputoForm ? "gridViewEF5" : "gridViewELX"));
                Ambiente.Campo<SimpleButton>(f, "buttonEsporta").PerformClick();
            });
        }

        /// <summary>
        /// Walks visible row indices 0..RowCount-1, maps them to handles and keeps group rows of
        /// the given level; GetGroupRowText is reached through Chiama.
        /// </summary>
        private static string[] Gruppi(GridView v, int livello) => Enumerable.Range(0, v.RowCount).Select(v.GetVisibleRowHandle)
            .Where(h => v.IsGroupRow(h) && v.GetRowLevel(h) == livello).Select(h => (string)Ambiente.Chiama(v, "GetGroupRowText", h)).ToArray();

        /// <summary>
        /// Data row handles run from 0 to DataRowCount-1; a null cell reads as an empty string.
        /// </summary>
        private static string[] Righe(GridView v, string colonna) => Enumerable.Range(0, v.DataRowCount).Select(h => Convert.ToString(v.GetRowCellValue(h, colonna))).ToArray();

        // The export stand-in's report for this model, waited for
        private static string Rapporto(string cartella, MainForm form)
        {
            // The log under the given folder is appended by every export, so lines are told apart
            // by the model's .ifcg name.
            string log = Path.Combine(Ambiente.Radice, cartella, "esporta.log"), ifcg = Ambiente.Campo<string>(form, "globalFileName") + ".ifcg";
            // The export runs as a separate process, so this polls up to 100 times every 100 ms
            // (about 10 s) for its line.
            for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains(ifcg)); i++)
                Thread.Sleep(100);
            // Last picks the newest line for this model.
            return File.ReadAllLines(log).Last(l => l.Contains(ifcg));
        }

        // also where the decimal separator is a dot
        [Theory]
        [InlineData("it-IT")]
        [InlineData("en-US")]
        public void ComputoPreviewShowsTheSelectedRowsWithTotalsAndExports(string nomeCultura)
        {
            // Overrides the it-IT culture set by the constructor; Dispose still restores the
            // original culture.
            CultureInfo.CurrentCulture = new CultureInfo(nomeCultura);
            MainForm form = DueMuriComputati();
            string[] oggetti = null, totali = null, voci = null, tipi = null;
            Exception senzaRiga = null;
            string unaParte = null;
            Anteprima(f => f is AnteprimaComputoForm, v =>
            {
                oggetti = Righe(v, "OGGETTO"); totali = Righe(v, "gridColumnTOTALE"); tipi = Gruppi(v, 0); voci = Gruppi(v, 1);
                // display text asked for no source row, as for the filter panel
                senzaRiga = Record.Exception(() => v.GetRowCellDisplayText(DevExpress.XtraGrid.GridControl.InvalidRowHandle, "CODICETARIFFA"));
                // one equal part and no other measurement
                v.SetRowCellValue(0, "LUNGHEZZA", "");
                v.SetRowCellValue(0, "ALTEZZA", "");
                v.SetRowCellValue(0, "PARTIUGUALI", "1");
                // Read after the edits: "1" shows the total is recomputed from the one equal part
                // alone.
                unaParte = Convert.ToString(v.GetRowCellValue(0, "gridColumnTOTALE"));
            });
            Ambiente.Chiama(form, "barButtonItemEF5_ItemClick", null, null);

            // Compared without regard to order, since the grid's row order isn't asserted.
            Assert.Equal(new[] { Sud, Nord }.OrderBy(x => x), oggetti.OrderBy(x => x));
            // Built with ToString in the current culture, so these are "13,5" in it-IT and "13.5"
            // in en-US.
            Assert.Equal(new[] { 13.5.ToString(), 16.2.ToString() }, totali.OrderBy(x => x));
            Assert.Null(senzaRiga);
            Assert.Equal("1", unaParte);
            // Both rows share the one type IfcWallStandardCase.
            Assert.Single(tipi);
            // The item group sums both walls: 13.5 + 16.2 = 29.7, and 29.7 * 12.5 = 371.25,
            // formatted as currency in the current culture.
            Assert.Contains(string.Format("B.02 - Intonaco civile - € 12,50/m2 {0:C} * {1:C} = {2:C}", 29.7, 12.5, 371.25), Assert.Single(voci));
            Assert.EndsWith("computo selezionati 2", Rapporto("Computo", form));
            Chiudi(form);
        }

        [Fact]
        public void CertificationPreviewShowsOnlyTheSelectedRowsByTypeAndExports()
        {
            MainForm form = MuroNordCollegato();
            // Instance 49 is the window whose OGGETTO is asserted below.
            Seleziona(form, 49);
            Ambiente.Chiama(form, "collegaOrientamento", Ambiente.Campo<ToolStripMenuItem>(form, "sudToolStripMenuItem1"), EventArgs.Empty);
            string[] oggetti = null, tipi = null;
            Anteprima(f => f is AnteprimaCertificazioneForm, v => { oggetti = Righe(v, "OGGETTO"); tipi = Gruppi(v, 0); });
            Ambiente.Chiama(form, "barButtonItemELX_ItemClick", null, null);

            // Sud and Primo have rows but were never selected, so only Nord and the window's new
            // row appear.
            Assert.Equal(new[] { Nord, "3Wr2ed_aIz3FuVb5Ho1zZV" }, oggetti);
            // One group for the walls and one for the window.
            Assert.Equal(2, tipi.Length);
            Assert.EndsWith("elemento selezionati 2", Rapporto("Certificazione", form));
            Assert.False(form.lDaSalvare);
            Chiudi(form);
        }

        // Opens Impostazioni, writes the IfcWallStandardCase certification dimension and presses Ok
        private static void Impostazioni(MainForm form, string dimensione)
        {
            // Registered before the call at the end, which waits in the modal dialog.
            Ambiente.Rispondi(f => f is ImpostazioniForm, f =>
            {
                Ambiente.Campo<ComboBoxEdit>(f, "comboBoxEditTipo").SelectedItem = "IfcWallStandardCase";
                Ambiente.Campo<TextEdit>(f, "textEditELXDIMENSIONE").Text = dimensione;
                // Validates the text edit as leaving it would, before Ok is pressed.
                f.ValidateChildren();
                Ambiente.Campo<SimpleButton>(f, "buttonOk").PerformClick();
            });
            Ambiente.Chiama(form, "barButtonItemIMPOSTAZIONI_ItemClick", null, null);
        }

        /// <summary>
        /// The first row of this table holds the IfcWallStandardCase dimension formula, in the
        /// general file and in a model's .ifcg.
        /// </summary>
        private static string Dimensione(string file)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(file);
            return (string)ds.Tables["variabili-IfcWallStandardCase-elx"].Rows[0]["dimensione"];
        }

        [Fact]
        public void WithoutAModelImpostazioniEditsTheGeneralFile()
        {
            // The general file is shared by all tests under Radice, so its text is restored in
            // finally.
            string generale = Path.Combine(Ambiente.Radice, "Sistema", "impostazioni.xml"), prima = File.ReadAllText(generale);
            try
            {
                MainForm form = Ambiente.Avvia();
                Impostazioni(form, "$Qto_WallBaseQuantities.Length$");
                Assert.Equal("$Qto_WallBaseQuantities.Length$", Dimensione(generale));
                string modello = Ambiente.Modello();
                // A model opened afterwards gets the new value from the general file in its fresh
                // .ifcg.
                Ambiente.Chiama(form, "ApriFileIFC", modello, null);
                Assert.Equal("$Qto_WallBaseQuantities.Length$", Dimensione(Path.ChangeExtension(modello, ".ifcg")));
                Chiudi(form);
            }
            finally
            {
                File.WriteAllText(generale, prima);
            }
        }

        [Fact]
        public void WithAModelImpostazioniEditsTheProjectAndTheNextLinkStartsFromIt()
        {
            string modello = Ambiente.Modello(), generale = Path.Combine(Ambiente.Radice, "Sistema", "impostazioni.xml");
            MainForm form = Ambiente.Avvia(modello);
            Impostazioni(form, "$Qto_WallBaseQuantities.NetVolume$");
            Assert.Equal("$Qto_WallBaseQuantities.NetVolume$", Dimensione(Path.ChangeExtension(modello, ".ifcg")));
            // The general file keeps its installed empty value.
            Assert.Equal("", Dimensione(generale));

            Seleziona(form, 43);
            Ambiente.Picker("ELX", Struttura("M02"));
            // No formula is typed, so the dimension comes from the project's NetVolume setting:
            // 4,86 for Sud.
            Rispondi();
            Ambiente.Chiama(form, "barButtonItemCollegaNuoveVociCertificazione_ItemClick", null, null);
            Assert.Equal("4,86", Riga(form, Sud, "DIMENSIONE"));
            Ambiente.Chiama(form, "SalvaXML");
            DataSet salvato = new DataSet();
            salvato.ReadXml(Path.ChangeExtension(modello, ".ifcg"));
            // The link fills a row for each of the three walls of the type.
            Assert.Equal(3, salvato.Tables["elemento"].Select("IDUNICOELEMENTO = 'M02'").Length);
            Assert.Equal("$Qto_WallBaseQuantities.NetVolume$", Dimensione(Path.ChangeExtension(modello, ".ifcg")));
            Chiudi(form);
        }
    }
}

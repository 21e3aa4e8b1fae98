/*
 * Drives certification linking, editing, marking, deleting, grouping and orientation through the
 * main window's handlers, in it-IT as the class comment says. Each link reads its entry from the
 * picker file that Ambiente.Picker writes. The formula dialog is answered by a timer registered
 * with Rispondi before the call that opens it. MuroNordCollegato is shared with AnteprimaTests: it
 * links wall 41 (Nord) to M01 with four formulas. Linking fills a row for every element of the
 * type, so Sud and Primo get rows too. Riga and Elementi read the form's elemento table directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

using static JalvoTra.Tests.Ambiente;

namespace JalvoTra.Tests
{
    /// <summary>
    /// Drives the certification side as a user does; the program is written for an Italian
    /// Windows, so every test runs in it-IT (as avvia.sh starts it with LANG=it_IT.UTF-8).
    /// </summary>
    public class CertificazioneTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the culture the test runner had.
        /// </summary>
        private readonly CultureInfo cultura = CultureInfo.CurrentCulture;
        public CertificazioneTests() { CultureInfo.CurrentCulture = new CultureInfo("it-IT"); }
        public void Dispose() { CultureInfo.CurrentCulture = cultura; }

        /// <summary>
        /// OGGETTO values of the walls with instances 41 (Nord), 43 (Sud) and 61 (Primo).
        /// </summary>
        public const string Nord = "1vkgILPkzaArLrcY3PKuNS", Sud = "15ySL6HEeNzO4rxim9QUl0", Primo = "2ILz$gJs68TYA83gs8p_6F";

        // A certification element as the ELX picker hands it back
        public static string Struttura(string id) => string.Join("\t", "2", "/archivi/strutture.elx", "3", id, "0,35", "U", "W/m2K", "Muratura " + id);

        // Types each formula into its editor and presses Enter, then Ok
        public static void Rispondi(params string[] formule)
        {
            // Registered before the call that opens the dialog modally.
            Ambiente.Rispondi(f => f is CollegaComputoForm, f =>
            {
                // Formula i goes to field i; a null entry leaves that field as the dialog shows
                // it.
                string[] campi = { "mruEditDimensione", "mruEditAltezza", "mruEditTilt", "mruEditOrientamento" };
                for (int i = 0; i < formule.Length; i++)
                {
                    if (formule[i] == null)
                        continue;
                    MRUEdit campo = Ambiente.Campo<MRUEdit>(f, campi[i]);
                    campo.Text = formule[i];
                    Ambiente.Chiama(campo, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                }
                Ambiente.Campo<SimpleButton>(f, "buttonOk").PerformClick();
                f.Close();
            });
        }

        // with the element list's groups expanded, as a click on an element of the tree leaves them
        public static MainForm MuroNordCollegato()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            Ambiente.Campo<GridView>(form, "_gridViewProject").ExpandAllGroups();
            Seleziona(form, 41);
            Ambiente.Picker("ELX", Struttura("M01"));
            // Nord's length 5 and height 2.7 give a dimension of 13,5; tilt and orientation are
            // fixed at 90 and 180.
            Rispondi("$Qto_WallBaseQuantities.Length$*$Qto_WallBaseQuantities.Height$", "$Qto_WallBaseQuantities.Height$", "90", "180");
            Ambiente.Chiama(form, "barButtonItemCollegaNuoveVociCertificazione_ItemClick", null, null);
            return form;
        }

        /// <summary>
        /// The same table the certification export counts selected rows in.
        /// </summary>
        public static DataTable Elementi(MainForm form) => Ambiente.Campo<DataSet>(form, "xmlDataSet").Tables["elemento"];

        /// <summary>
        /// Uses the first row with that OGGETTO and joins the columns with "|"; the [0] index
        /// throws when no such row exists.
        /// </summary>
        public static string Riga(MainForm form, string oggetto, params string[] colonne) =>
            string.Join("|", colonne.Select(c => Elementi(form).Select("OGGETTO = '" + oggetto + "'")[0][c]));

        [Fact]
        public void LinkingComputesTheFormulasAndTheStoreyOfEveryElementOfTheType()
        {
            MainForm form = MuroNordCollegato();
            string[] colonne = { "IDUNICOELEMENTO", "DIMENSIONE", "ALTEZZA", "TILT", "ORIENTAMENTO", "PIANO", "SELEZIONATO" };
            // Only Nord was selected when linking, so only its SELEZIONATO is True.
            Assert.Equal("M01|13,5|2,7|90|180|Piano terra|True", Riga(form, Nord, colonne));
            Assert.Equal("M01|16,2|2,7|90|180|Piano terra|False", Riga(form, Sud, colonne));
            // Primo gets 4*3 = 12 and its own storey.
            Assert.Equal("M01|12|3|90|180|Primo piano|False", Riga(form, Primo, colonne));
            // The stored formula keeps the substituted values with a dot: 5*2.7.
            Assert.Equal("5*2.7", Riga(form, Nord, "FDIMENSIONE"));
            Assert.True(form.lDaSalvare);
            Chiudi(form);
        }

        [Fact]
        public void LinkingSeveralElementsAtOnceGivesEachItsOwnStorey()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            // Walls 41 and 61 lie on different storeys.
            Seleziona(form, 41, 61);
            Ambiente.Picker("ELX", Struttura("M01"));
            Rispondi("$Qto_WallBaseQuantities.Length$");
            // Opening is raised first, as before the menu shows, then the first entry of the link
            // submenu is clicked.
            Ambiente.Chiama(form, "contextMenuStripCERTIFICAZIONE_Opening", form, new CancelEventArgs());
            Ambiente.Campo<ToolStripMenuItem>(form, "btnMenuCollegaRecords").DropDownItems[0].PerformClick();
            Assert.Equal("5|Piano terra", Riga(form, Nord, "DIMENSIONE", "PIANO"));
            Assert.Equal("4|Primo piano", Riga(form, Primo, "DIMENSIONE", "PIANO"));
            Chiudi(form);
        }

        [Fact]
        public void CancellingThePickerAddsNothing()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            Seleziona(form, 41);
            // A picker file with no lines acts as a cancel.
            Ambiente.Picker("ELX");
            Ambiente.Chiama(form, "barButtonItemCollegaNuoveVociCertificazione_ItemClick", null, null);
            // No row has an OGGETTO, and the unsaved flag stays false.
            Assert.Empty(Elementi(form).Select("OGGETTO <> ''"));
            Assert.False(form.lDaSalvare);
            Chiudi(form);
        }

        [Fact]
        public void EditingOneAndAllLinks()
        {
            MainForm form = MuroNordCollegato();
            GridView elx = Ambiente.Campo<GridView>(form, "gridViewELX");
            // The single edit acts on the focused row.
            elx.FocusedRowHandle = elx.LocateByValue("OGGETTO", Nord);
            // The null skips the dimension, which keeps 13,5 while the height becomes the width,
            // 0,3.
            Rispondi(null, "$Qto_WallBaseQuantities.Width$");
            Ambiente.Campo<ToolStripMenuItem>(form, "tsMenuModificaSingolaELX").PerformClick();
            Assert.Equal("0,3|13,5", Riga(form, Nord, "ALTEZZA", "DIMENSIONE"));
            Assert.Equal("2,7", Riga(form, Sud, "ALTEZZA"));

            // The edit-all path asks for confirmation first; Yes is answered ahead of the call.
            Ambiente.RispondiMessaggio(DialogResult.Yes);
            // NetVolume as the dimension, the height left as is, and tilt 30 for every row.
            Rispondi("$Qto_WallBaseQuantities.NetVolume$", null, "30");
            Ambiente.Chiama(form, "tsMenuModificaMultiplaELX_Click", null, null);
            string[] colonne = { "DIMENSIONE", "TILT", "PIANO" };
            Assert.Equal("4,05|30|Piano terra", Riga(form, Nord, colonne));
            Assert.Equal("4,86|30|Piano terra", Riga(form, Sud, colonne));
            Assert.Equal("3|30|Primo piano", Riga(form, Primo, colonne));
            // The grid is left filtered to Nord's row.
            Assert.Equal("[OGGETTO] = '" + Nord + "'", Ambiente.Campo<GridView>(form, "gridViewELX").ActiveFilterString);

            // the saved formulas, edited with two elements selected, are composed with each one's
            // values (also when not among the recent formulas); the price-list replacement is not offered here
            System.IO.File.Delete(System.IO.Path.Combine(Settaggi.cJalvoTraDataPath, "mru_dim_elx.xml"));
            // Two walls are selected, so the dialog is opened with two elements.
            Seleziona(form, 41, 43);
            elx.FocusedRowHandle = elx.LocateByValue("OGGETTO", Nord);
            CollegaComputoForm dialogo = null;
            // Starts true, so the false asserted below shows the handler read a disabled button.
            bool sostituisci = true;
            Ambiente.Rispondi(f => f is CollegaComputoForm, f =>
            {
                dialogo = (CollegaComputoForm)f;
                sostituisci = Ambiente.Campo<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItemSostituisciVoce").Enabled;
                Ambiente.Campo<SimpleButton>(f, "buttonOk").PerformClick();
            });
            Ambiente.Chiama(form, "gridViewELX_DoubleClick", form, null);
            // Each selected wall gets the saved formula with its own values: 4,05 and 4,86.
            Assert.Equal(new[] { "4,05", "4,86" }, dialogo.IFCCertificazioneList.Select(c => c.cDimensione));
            Assert.False(sostituisci);
            Chiudi(form);
        }

        [Fact]
        public void RowsCanBeMarkedSelectedDeletedGroupedAndRefreshed()
        {
            MainForm form = MuroNordCollegato();
            GridView elx = Ambiente.Campo<GridView>(form, "gridViewELX");
            Seleziona(form, 41, 43, 61);
            Ambiente.Chiama(form, "toolStripMenuItemSelezionaTuttoELX_Click", null, null);
            // All three rows are selected in the grid.
            Assert.Equal(3, elx.GetSelectedRows().Length);
            Ambiente.Chiama(form, "barButtonItemSettaSelezionatoCertificazione_ItemClick", null, null);
            // SELEZIONATO is compared with the string 'True'.
            Assert.Equal(3, Elementi(form).Select("SELEZIONATO = 'True'").Length);

            elx.Columns["PIANO"].GroupIndex = 0;
            Ambiente.Chiama(form, "toolStripMenuItemRiduciELX_Click", null, null);
            // Grouped by storey and collapsed, only the two group rows remain.
            Assert.Equal(2, elx.RowCount);
            Ambiente.Chiama(form, "toolStripMenuItemEspandiELX_Click_1", null, null);
            // Expanded: 2 group rows plus 3 data rows.
            Assert.Equal(5, elx.RowCount);
            // Ungrouped, so the row lookups below see plain data rows.
            elx.Columns["PIANO"].GroupIndex = -1;

            elx.ClearSelection();
            elx.FocusedRowHandle = elx.LocateByValue("OGGETTO", Sud);
            elx.SelectRow(elx.FocusedRowHandle);
            Ambiente.Chiama(form, "barButtonItemCancellaRecordCertificazione_ItemClick", null, null);
            Ambiente.Chiama(form, "btnMenuRefreshGrid_Click", null, null);
            // Sorted ordinally: "1vkg…" comes before "2ILz…".
            Assert.Equal(new[] { Nord, Primo }, Elementi(form).Select("OGGETTO <> ''").Select(r => (string)r["OGGETTO"]).OrderBy(x => x, StringComparer.Ordinal));
            Assert.Equal(2, elx.DataRowCount);
            Chiudi(form);
        }

        [Fact]
        public void OrientationChangesTheLinkedRowOrAddsASystemRow()
        {
            MainForm form = MuroNordCollegato();
            Seleziona(form, 41, 49);
            Ambiente.Chiama(form, "collegaOrientamento", Ambiente.Campo<ToolStripMenuItem>(form, "sudToolStripMenuItem1"), EventArgs.Empty);
            // Nord already has a row, so only its orientation changes and it keeps M01.
            Assert.Equal("Sud|M01", Riga(form, Nord, "ORIENTAMENTO", "IDUNICOELEMENTO"));
            string finestra = "3Wr2ed_aIz3FuVb5Ho1zZV";
            // The window had no row, so a system row is added, marked selected.
            Assert.Equal("0|system|IfcWindow|Sud|Sud|True", Riga(form, finestra, "TIPOARCHIVIO", "FULLFILENAME", "TIPOELEMENTO", "ORIENTAMENTO", "FBIMORIENTAMENTO", "SELEZIONATO"));

            // The handler takes the orientation from the sender's item, so Est is applied despite
            // the handler's name.
            Ambiente.Chiama(form, "nordToolStripMenuItem_Click", Ambiente.Campo<ToolStripMenuItem>(form, "estToolStripMenuItem"), EventArgs.Empty);
            Assert.Equal("Est|Est", Riga(form, Nord, "ORIENTAMENTO") + "|" + Riga(form, finestra, "ORIENTAMENTO"));
            // Three walls plus the window: changing the orientation again adds no second window
            // row.
            Assert.Equal(4, Elementi(form).Select("OGGETTO <> ''").Length);
            Chiudi(form);
        }
    }
}

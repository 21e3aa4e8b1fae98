/*
 * Drives MainForm through linking price-list items (computo) to elements of a sample IFC model. It
 * checks the rows written to the computo table of xmlDataSet and what Salva leaves in the model's
 * links file. Each test sets up answers for the dialogs it will meet (the price-list picker,
 * CollegaComputoForm, message boxes) before calling the form handler that shows them, then reads
 * the table back through Lunghezze. ConMuroNordCollegato supplies a form whose three walls are
 * already linked to A.01 with twice their length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

using static JalvoTra.Tests.Ambiente;

namespace JalvoTra.Tests
{
    public class ComputoTests
    {
        /// <summary>
        /// Placeholder for an element's Length quantity. A formula such as "2*" + Lunghezza is kept
        /// as written in FBIMLUNGHEZZA and filled with each element's own value in FLUNGHEZZA, so
        /// Muro Nord (Length 5) gets "2*5" and a LUNGHEZZA of 10.
        /// </summary>
        private const string Lunghezza = "$Qto_WallBaseQuantities.Length$";

        // A price-list entry as the picker hands it back: the 17 fields in the delegate's order
        private static string Voce(string codice) => string.Join("\t", "1", "/listini/edile.lst", codice, "Muratura " + codice, "Mur. " + codice, "m", "10.5", "", "", "", "", "", "", "", "", "", "");

        // Answers CollegaComputoForm: runs prima, writes the length formula of every entry and presses Ok
        private static void Collega(string formula, Action<CollegaComputoForm> prima = null)
        {
            // prima runs before the loop, so whatever it types into the length field is
            // overwritten when formula is given. With a null formula the loop leaves the field as
            // the dialog filled it and only presses Ok.
            Ambiente.Rispondi(f => f is CollegaComputoForm, f =>
            {
                prima?.Invoke((CollegaComputoForm)f);
                MRUEdit lunghezza = Ambiente.Campo<MRUEdit>(f, "mruEditLunghezza");
                // The dialog can stay visible after Ok, so each pass fills the field and confirms
                // again until the form hides.
                while (f.Visible)
                {
                    if (formula != null)
                    {
                        lunghezza.Text = formula;
                        // The form's prelevaValoreMru handler is called with the edited field.
                        // After it, Ok is disabled for an incomplete formula such as "2*", as the
                        // first test checks.
                        Ambiente.Chiama(f, "prelevaValoreMru", lunghezza, EventArgs.Empty);
                    }
                    Ambiente.Campo<SimpleButton>(f, "buttonOk").PerformClick();
                }
            });
        }

        /// <summary>
        /// Calls a MainForm handler by name, with the form as sender unless another is given and
        /// with null event arguments.
        /// </summary>
        private static void Esegui(MainForm form, string gestore, object sender = null)
        {
            Ambiente.Chiama(form, gestore, sender ?? form, null);
        }

        private static void CollegaNuove(MainForm form)
        {
            Esegui(form, "toolStripMenuItemCollegaNuoveVociComputo_Click", Ambiente.Campo<ToolStripMenuItem>(form, "toolStripMenuItemCollegaNuoveVociComputo"));
        }

        private static string[] Lunghezze(MainForm form, string codice = "A.01")
        {
            // Gives one "OGGETTO=LUNGHEZZA" string per computo row of one tariff code, sorted by
            // OGGETTO (the element's GlobalId). For example, Muro Nord linked with 2*Length reads
            // "1vkgILPkzaArLrcY3PKuNS=10". An empty array means the code has no rows.
            return Ambiente.Campo<DataSet>(form, "xmlDataSet").Tables["computo"].Select("CODICETARIFFA = '" + codice + "'", "OGGETTO")
                .Select(r => r["OGGETTO"] + "=" + r["LUNGHEZZA"]).ToArray();
        }

        // with the element list's groups expanded, as a click on an element of the tree leaves them
        private static MainForm ConMuroNordCollegato(string modello = null)
        {
            MainForm form = Ambiente.Avvia(modello ?? Ambiente.Modello());
            Ambiente.Campo<GridView>(form, "_gridViewProject").ExpandAllGroups();
            Seleziona(form, 41);
            // The picker and dialog answers are set up before CollegaNuove, the call that shows
            // them. The result is one row for each of the three walls of the type.
            Ambiente.Picker("ECM", Voce("A.01"));
            Collega("2*" + Lunghezza);
            CollegaNuove(form);
            return form;
        }

        // 41 Muro Nord (Length 5), 43 Muro Sud (6), 61 Muro Primo (4): IfcWallStandardCase
        private static readonly string[] TreMuri = { "15ySL6HEeNzO4rxim9QUl0=", "1vkgILPkzaArLrcY3PKuNS=", "2ILz$gJs68TYA83gs8p_6F=" };

        /// <summary>
        /// Each TreMuri entry is a GlobalId followed by the "=" that Lunghezze puts before the
        /// value, listed in Lunghezze's sort order: Muro Sud, Muro Nord, Muro Primo. So Attese(12,
        /// 10, 8) is 2*6, 2*5 and 2*4, and valori needs at least three values.
        /// </summary>
        private static string[] Attese(params int[] valori) => TreMuri.Select((m, i) => m + valori[i]).ToArray();

        [Fact]
        public void LinkingOneElementAddsRowsForEveryElementOfItsTypeWithItsOwnValues()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            Seleziona(form, 41);
            // no node of the tree selected: the element list's selection alone
            Ambiente.Campo<TreeView>(form, "_treeView").SelectedNode = null;
            Ambiente.Picker("ECM", Voce("A.01"));
            // Records whether Ok is enabled while the field holds only "2*". Collega's loop then
            // writes the full formula, so the link still goes through.
            bool okConFormulaErrata = true;
            Collega("2*" + Lunghezza, f =>
            {
                Ambiente.Campo<MRUEdit>(f, "mruEditLunghezza").Text = "2*";
                Ambiente.Chiama(f, "prelevaValoreMru", Ambiente.Campo<MRUEdit>(f, "mruEditLunghezza"), EventArgs.Empty);
                okConFormulaErrata = Ambiente.Campo<SimpleButton>(f, "buttonOk").Enabled;
            });

            CollegaNuove(form);

            Assert.False(okConFormulaErrata);
            // Only Muro Nord was selected, yet every IfcWallStandardCase gets a row with its own
            // Length doubled.
            Assert.Equal(Attese(12, 10, 8), Lunghezze(form));
            DataRow nord = Ambiente.Campo<DataSet>(form, "xmlDataSet").Tables["computo"].Select("OGGETTO = '1vkgILPkzaArLrcY3PKuNS'")[0];
            // Muro Nord's row keeps the formula twice: with its value put in and with the
            // placeholder. The row is also marked SELEZIONATO.
            Assert.Equal(new object[] { "2*5", "2*" + Lunghezza, "True" }, new[] { nord["FLUNGHEZZA"], nord["FBIMLUNGHEZZA"], nord["SELEZIONATO"].ToString() });
            Chiudi(form);
        }

        [Fact]
        public void CancellingThePickerAddsNothing()
        {
            // before a model is opened the menus open, and linking ends in a message
            MainForm form = Ambiente.Avvia();
            // With no model open, both context menus are opened. The picker and message answers
            // that follow cover the linking attempt that ends in a message.
            Ambiente.Chiama(form, "contextMenuStripCOMPUTO_Opening", form, new CancelEventArgs());
            Ambiente.Chiama(form, "contextMenuStripCERTIFICAZIONE_Opening", form, new CancelEventArgs());
            Ambiente.Picker("ECM", Voce("A.01"));
            Ambiente.RispondiMessaggio(DialogResult.OK);
            CollegaNuove(form);

            Ambiente.Chiama(form, "ApriFileIFC", Ambiente.Modello(), null);
            Seleziona(form, 41);
            // A picker answer with no entries stands for cancelling it.
            Ambiente.Picker("ECM");
            CollegaNuove(form);
            // No row refers to an element, and the form has nothing to save.
            Assert.Empty(Ambiente.Campo<DataSet>(form, "xmlDataSet").Tables["computo"].Select("OGGETTO <> ''"));
            Assert.False(form.lDaSalvare);
            Chiudi(form);
        }

        [Fact]
        public void LinkingSeveralElementsOfOneListedTypeWithRaggruppaAddsOnlyTheirRows()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            BarButtonItem raggruppa = Ambiente.Campo<BarButtonItem>(form, "barButtonItemRaggruppa");
            // Down is set before the handler runs, so the handler finds Raggruppa switched on.
            raggruppa.Down = true;
            Ambiente.Chiama(form, "barButtonItemRaggruppa_ItemClick", raggruppa, null);
            // 41 and 43 are walls of one type and 49 is a window, so the menu offers one entry per
            // type.
            Seleziona(form, 41, 43, 49);
            ToolStripMenuItem collega = Ambiente.Campo<ToolStripMenuItem>(form, "toolStripMenuItemCollegaNuoveVociComputo");
            Ambiente.Chiama(form, "contextMenuStripCOMPUTO_Opening", form, new CancelEventArgs());
            Assert.Equal(new[] { "IfcWallStandardCase", "IfcWindow" }, collega.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Ambiente.Picker("ECM", Voce("A.01"), Voce("A.02"));
            // each element's own Name, through a double-click on the Caratteristiche leaf
            Collega(Lunghezza, f =>
            {
                // The description field is focused before the Name leaf is double-clicked. The end
                // of the test shows each row's DESCRIZIONEMISURAZIONE holding its own element's
                // Name.
                Ambiente.Chiama(f, "mruEditFocus", Ambiente.Campo<MRUEdit>(f, "mruEditDescrizione"), EventArgs.Empty);
                TreeList albero = Ambiente.Campo<TreeList>(f, "_treeListPropertiesIfcItem");
                albero.FocusedNode = albero.Nodes[0].Nodes[0].Nodes.First(n => (string)n.GetValue(0) == "Name");
                Ambiente.Chiama(f, "_treeListPropertiesIfcItem_DoubleClick", albero, EventArgs.Empty);
            });

            // With Raggruppa on, the wall-type entry links only the selected walls 41 and 43; Muro
            // Primo gets no row. Plain Length gives Sud 6 and Nord 5 for both items.
            collega.DropDownItems[0].PerformClick();

            Assert.Equal(new[] { "15ySL6HEeNzO4rxim9QUl0=6", "1vkgILPkzaArLrcY3PKuNS=5" }, Lunghezze(form));
            Assert.Equal(new[] { "15ySL6HEeNzO4rxim9QUl0=6", "1vkgILPkzaArLrcY3PKuNS=5" }, Lunghezze(form, "A.02"));
            Assert.Equal(new[] { "Muro Sud", "Muro Nord" }, Ambiente.Campo<DataSet>(form, "xmlDataSet").Tables["computo"].Select("CODICETARIFFA = 'A.01'", "OGGETTO").Select(r => r["DESCRIZIONEMISURAZIONE"]));
            Chiudi(form);
        }

        [Fact]
        public void AnItemUsedInAnEarlierSessionCanBeLinkedToAnotherElement()
        {
            string modello = Ambiente.Modello();
            MainForm form = ConMuroNordCollegato(modello);
            // Saving writes the links beside the model, so the session reopened on the same path
            // finds A.01 as an already used item.
            Esegui(form, "btnMenuSalvaXML_Click");
            form.Close();
            form = Ambiente.Avvia(modello);
            Seleziona(form, 45);
            int[] colonne = null;
            Ambiente.Rispondi(f => f is VociComputoAssociateForm, f =>
            {
                // Records each grid column's visible index before pressing Ok.
                colonne = Ambiente.Campo<GridView>(f, "gridViewVoci").Columns.Select(c => c.VisibleIndex).ToArray();
                Ambiente.Campo<SimpleButton>(f, "buttonOk").PerformClick();
            });
            Collega("$Qto_WallBaseQuantities.Width$");

            Esegui(form, "toolStripMenuItemCollegaVociComputoGiaAssociate_Click");

            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, colonne);
            // Element 45 gets an A.01 row from its Width, 0.1.
            Assert.Contains("2pZqEl4cCbhbjGrqlxIKmz=0.1", Lunghezze(form));
            Chiudi(form);
        }

        [Fact]
        public void SalvaConNomeCopiesTheModelAndItsLinks()
        {
            string modello = Ambiente.Modello();
            // The links file is the model path plus "g", so copia.ifc pairs with copia.ifcg.
            string copia = Path.Combine(Path.GetDirectoryName(modello), "copia.ifc");
            MainForm form = ConMuroNordCollegato(modello);
            RispondiSalva(f => f.Text == "Salva con nome", copia);
            Esegui(form, "backstageViewButtonItemSalvaConNome_ItemClick", null);
            // Before any Salva, the copy's links file lacks A.01 even though the open form holds
            // A.01 rows.
            Assert.DoesNotContain("A.01", File.ReadAllText(copia + "g"));

            // once more to the same name after Salva: the dialog asks whether to overwrite, the user agrees
            Esegui(form, "backstageViewButtonItemSalva_ItemClick", null);
            RispondiSalva(f => f.Text == "Salva con nome", copia);
            Ambiente.RispondiMessaggio(DialogResult.OK);
            Esegui(form, "backstageViewButtonItemSalvaConNome_ItemClick", null);

            Assert.True(File.Exists(copia));
            Assert.Contains("A.01", File.ReadAllText(copia + "g"));
            // Once Salva has written the model's links, the copy's file matches it exactly.
            Assert.Equal(File.ReadAllText(modello + "g"), File.ReadAllText(copia + "g"));
            Chiudi(form);
        }


        [Fact]
        public void EditingOneLinkReplacesItsItemAndSavesTheDefaultFormulas()
        {
            MainForm form = ConMuroNordCollegato();
            DataSet dati = Ambiente.Campo<DataSet>(form, "xmlDataSet");
            // A certification default, saved now and read back after the later Salva to show it is
            // left as it was.
            dati.Tables["variabili-IfcWallStandardCase-elx"].Rows[0]["tilt"] = "90";
            Esegui(form, "barButtonItemSalva_ItemClick", null);
            Seleziona(form, 41);
            Ambiente.Picker("ECM", Voce("B.02"));
            Collega("3*" + Lunghezza, f =>
            {
                // Inside the dialog: replace the item (its confirmation answered OK), set 3*Length
                // and store it as the type's default formulas. Collega's loop then writes the same
                // formula and presses Ok.
                Ambiente.Chiama(f, "barButtonItemSostituisciVoce_ItemClick", f, null);
                Ambiente.RispondiMessaggio(DialogResult.OK);
                MRUEdit lunghezza = Ambiente.Campo<MRUEdit>(f, "mruEditLunghezza");
                lunghezza.Text = "3*" + Lunghezza;
                Ambiente.Chiama(f, "barButtonItemSalvaVariabiliPratica_ItemClick", f, null);
            });

            // The double-click edits the focused link row, which becomes B.02 with 3*5 = 15.
            Esegui(form, "gridViewEF5_DoubleClick");

            Assert.Equal(new[] { "1vkgILPkzaArLrcY3PKuNS=15" }, Lunghezze(form, "B.02"));
            // a new link of that type starts from the saved formulas
            Seleziona(form, 61);
            string iniziale = null;
            Ambiente.Picker("ECM", Voce("C.03"));
            Collega(null, f => iniziale = Ambiente.Campo<MRUEdit>(f, "mruEditLunghezza").Text);
            CollegaNuove(form);
            Assert.Equal("3*" + Lunghezza, iniziale);
            // Muro Primo's Length 4 under the saved formula gives 12.
            Assert.Contains("2ILz$gJs68TYA83gs8p_6F=12", Lunghezze(form, "C.03"));
            // the next Salva keeps them, and the certification defaults stay as they were
            Esegui(form, "barButtonItemSalva_ItemClick", null);
            dati = new DataSet();
            // The links file is read back as plain XML. Its ef5 defaults table holds the formula,
            // and the elx table still holds the tilt of 90.
            dati.ReadXml(MainForm.globalIFCFullPath + "g");
            Assert.Equal("3*" + Lunghezza, dati.Tables["variabili-IfcWallStandardCase-ef5"].Rows[0]["lunghezza"]);
            Assert.Equal("90", dati.Tables["variabili-IfcWallStandardCase-elx"].Rows[0]["tilt"]);

            // the saved formula, edited with two elements selected, is composed with each one's values
            Seleziona(form, 41, 43);
            GridView griglia = Ambiente.Campo<GridView>(form, "gridViewEF5");
            griglia.FocusedRowHandle = griglia.LocateByValue("CODICETARIFFA", "B.02");
            CollegaComputoForm dialogo = null;
            Collega(null, f => dialogo = f);
            Esegui(form, "gridViewEF5_DoubleClick");
            // The saved formula is applied to each selected wall: Nord 3*5 = 15, Sud 3*6 = 18.
            Assert.Equal(new[] { "15", "18" }, dialogo.IFCComputoList.Select(c => c.cLunghezza));
            Chiudi(form);
        }

        [Fact]
        public void EditingAllLinksRecomputesEachElementWithItsOwnValues()
        {
            MainForm form = ConMuroNordCollegato();
            Esegui(form, "barButtonItemSalva_ItemClick", null);
            Seleziona(form, 41);
            Ambiente.RispondiMessaggio(DialogResult.Yes);
            Collega("3*" + Lunghezza);

            Ambiente.Campo<BarButtonItem>(form, "barButtonItemModificaCollegamentiTipo").PerformClick();

            // Every wall is recomputed with 3*Length (Sud 18, Nord 15, Primo 12), and the form now
            // has unsaved changes.
            Assert.Equal(Attese(18, 15, 12), Lunghezze(form));
            Assert.True(form.lDaSalvare);
            Chiudi(form);
        }

        [Fact]
        public void RowsCanBeMarkedSelectedAllDeletedAndRefreshed()
        {
            MainForm form = ConMuroNordCollegato();
            GridView griglia = Ambiente.Campo<GridView>(form, "gridViewEF5");
            Seleziona(form, 43);
            // With Muro Sud selected, the grid holds its one row at index 0.
            griglia.SelectRow(0);
            Esegui(form, "toolStripMenuItemSettaSelezionato_Click");
            Assert.Equal("True", griglia.GetRowCellValue(0, "SELEZIONATO").ToString());

            Seleziona(form, 41, 43, 61);
            Esegui(form, "toolStripMenuItemSelezionaTutto_Click");
            Assert.Equal(3, griglia.GetSelectedRows().Length);
            Esegui(form, "toolStripMenuItemRiduciEF5_Click");
            Esegui(form, "toolStripMenuItemEspandiEF5_Click");
            Esegui(form, "toolStripMenuREFRESHCOMPUTO_Click");
            // After collapse, expand and refresh, the delete removes all the selected rows.
            Esegui(form, "toolStripMenuCANCELLACOMPUTO_Click");
            Assert.Equal(0, griglia.DataRowCount);
            Assert.Empty(Lunghezze(form));
            Chiudi(form);
        }

        [Fact]
        public void SavedLinksAndMarksComeBackWhenTheModelIsReopened()
        {
            string modello = Ambiente.Modello();
            MainForm form = ConMuroNordCollegato(modello);
            Esegui(form, "barButtonItemSalva_ItemClick", null);
            Assert.False(form.lDaSalvare);
            form.Close();

            form = Ambiente.Avvia(modello);
            Assert.Equal(Attese(12, 10, 8), Lunghezze(form));
            // Only the row marked when linking comes back as SELEZIONATO.
            Assert.Single(Ambiente.Campo<DataSet>(form, "xmlDataSet").Tables["computo"].Select("SELEZIONATO = 'True'"));
            Seleziona(form, 41);
            Assert.Equal(1, Ambiente.Campo<GridView>(form, "gridViewEF5").DataRowCount);
            Chiudi(form);
        }

        [Fact]
        public void AnotherModelOpenedInTheSameSessionStartsFromItsOwnLinks()
        {
            MainForm form = ConMuroNordCollegato();
            Esegui(form, "barButtonItemSalva_ItemClick", null);
            Panel pannello = Ambiente.Campo<Panel>(form, "panelRenderer");
            Rectangle limiti = pannello.Bounds;
            string altro = Ambiente.Modello();
            Ambiente.Chiama(form, "ApriFileIFC", altro, null);
            Assert.Empty(Lunghezze(form));
            // The other model's links file holds none of the first model's rows.
            Assert.DoesNotContain("A.01", File.ReadAllText(Path.ChangeExtension(altro, ".ifcg")));
            // the new 3D panel takes the old one's place and menu
            Panel nuovo = Ambiente.Campo<Panel>(form, "panelRenderer");
            Assert.NotSame(pannello, nuovo);
            Assert.Equal(limiti, nuovo.Bounds);
            Assert.Same(Ambiente.Campo<ContextMenuStrip>(form, "contextMenuStripPANELRENEDERER"), nuovo.ContextMenuStrip);
            Chiudi(form);
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        [InlineData(DialogResult.Cancel)]
        public void ClosingWithUnsavedLinksAsks(DialogResult risposta)
        {
            string modello = Ambiente.Modello();
            MainForm form = ConMuroNordCollegato(modello);
            Ambiente.RispondiMessaggio(risposta);
            form.Close();
            // Only Cancel keeps the form open.
            Assert.Equal(risposta == DialogResult.Cancel, form.Visible);
            // Only Yes writes A.01 to the links file. With No the file still exists from opening
            // but lacks the rows.
            Assert.Equal(risposta == DialogResult.Yes, File.ReadAllText(Path.ChangeExtension(modello, ".ifcg")).Contains("A.01"));
            Chiudi(form);
        }
    }
}

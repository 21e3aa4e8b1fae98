/*
 * Opens the sample model in MainForm and checks what the viewer, element list, tree, levels tree
 * and link grid show. It then drives selection, level filtering, hiding, search, filters and
 * grouping through the form's handlers. The viewer is read through IIFCViewer's dataTable, whose
 * visible column records which elements are shown. Opening leaves a links file beside the model.
 * The first test checks that a file which fails to load gets none, and that Salva then still
 * writes the earlier model's file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace JalvoTra.Tests
{
    public class ModelloTests
    {
        [Fact]
        public void OpeningTheModelFillsListTreeLevelsAndProperties()
        {
            string modello = Ambiente.Modello();
            MainForm form = Ambiente.Avvia(modello);
            IIFCViewer viewer = Ambiente.Campo<IIFCViewer>(form, "_viewer");

            Assert.Equal(8, viewer.dataTable.Rows.Count);
            Assert.Contains(viewer.dataTable.Rows.Cast<System.Data.DataRow>(), r => (string)r["ifcType"] == "IfcWallStandardCase" && (string)r["ifcName"] == "Muro Nord");
            TreeView albero = Ambiente.Campo<TreeView>(form, "_treeView");
            // Tree nodes carry the GlobalId in their text. Tutti searches the whole tree, not only
            // the roots.
            Assert.Contains(Tutti(albero.Nodes), n => n.Text.Contains("(GlobalId: 1vkgILPkzaArLrcY3PKuNS)"));

            TreeList livelli = Ambiente.Campo<TreeList>(form, "_treeListLivelli");
            // The levels tree has one root whose children are the two storeys.
            Assert.Equal(new[] { "Piano terra", "Primo piano" }, livelli.Nodes[0].Nodes.Select(n => n.GetDisplayText(0)).ToArray());

            // Properties are looked up by instance number passed as a string.
            Assert.Contains(viewer.getPropertiesByIFC("41"), p => p.category == "Qto_WallBaseQuantities" && p.values["Length"] == "5");
            Assert.Equal("Piano terra", Routine.getPianoFromCaratteristiche(viewer.getCaratteristicheByIFC("41")));
            Assert.True(File.Exists(Path.ChangeExtension(modello, ".ifcg")));

            // a file that is not an IFC model: a message, no links file beside it, and Salva keeps the earlier model's links
            Ambiente.Campo<System.Data.DataSet>(form, "xmlDataSet").Tables["computo"].Rows.Add()["CODICETARIFFA"] = "A.01.001";
            Ambiente.Chiama(form, "barButtonItemSalva_ItemClick", null, null);
            string rotto = Path.Combine(Path.GetDirectoryName(modello), "rotto.ifc");
            File.WriteAllText(rotto, "non e' un modello IFC\n");
            Ambiente.RispondiMessaggio(DialogResult.OK);
            Ambiente.Chiama(form, "ApriFileIFC", rotto, null);
            // The refused file gets no rotto.ifcg, and the form's model has Model 0.
            Assert.False(File.Exists(Path.ChangeExtension(rotto, ".ifcg")));
            Assert.Equal(0, Ambiente.Campo<IFCModel>(form, "_model").Model);
            Ambiente.Chiama(form, "barButtonItemSalva_ItemClick", null, null);
            Assert.Contains("A.01.001", File.ReadAllText(Path.ChangeExtension(modello, ".ifcg")));
            form.Close();
        }

        [Fact]
        public void SelectingTwoTypesListsBothAndFiltersTheLinks()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            IIFCViewer viewer = Ambiente.Campo<IIFCViewer>(form, "_viewer");
            IFCModel model = Ambiente.Campo<IFCModel>(form, "_model");
            // 41 is Muro Nord and 49 the window: two elements of different types.
            List<IFCItem> due = model.Elementi.Where(i => i.instance == 41 || i.instance == 49).ToList();

            viewer.OnSelect(due[0], due, false);

            TreeList proprieta = Ambiente.Campo<TreeList>(form, "_treeListPropertiesIfcItem");
            // The properties tree shows one node per selected type.
            Assert.Equal(new[] { "IfcWallStandardCase", "IfcWindow" }, proprieta.Nodes[0].Nodes.Select(n => n.GetDisplayText("treeListColumn1")).ToArray());
            // The link grid's filter joins one OGGETTO clause per selected element's GlobalId with
            // OR.
            Assert.Equal("[OGGETTO] = '1vkgILPkzaArLrcY3PKuNS' OR [OGGETTO] = '3Wr2ed_aIz3FuVb5Ho1zZV'", Ambiente.Campo<GridView>(form, "gridViewEF5").ActiveFilterString);
            Assert.Contains("(GlobalId: 1vkgILPkzaArLrcY3PKuNS)", Ambiente.Campo<TreeView>(form, "_treeView").SelectedNode.Text);
            form.Close();
        }

        [Fact]
        public void ClickingALevelHidesTheOthersAndTheRootShowsAllAgain()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            IIFCViewer viewer = Ambiente.Campo<IIFCViewer>(form, "_viewer");
            TreeList livelli = Ambiente.Campo<TreeList>(form, "_treeListLivelli");

            // Nodes[0] is the root; its second child is Primo piano.
            livelli.FocusedNode = livelli.Nodes[0].Nodes[1];
            Ambiente.Chiama(form, "_treeListLivelli_Click", livelli, System.EventArgs.Empty);
            var visibili = viewer.dataTable.Select("visible = true").Select(r => (string)r["ifcName"]).ToArray();
            // Only the two elements on that storey stay visible.
            Assert.Equal(new[] { "Muro Primo", "Solaio primo" }, visibili.OrderBy(x => x).ToArray());

            livelli.FocusedNode = livelli.Nodes[0];
            Ambiente.Chiama(form, "_treeListLivelli_Click", livelli, System.EventArgs.Empty);
            Assert.Equal(8, viewer.dataTable.Select("visible = true").Length);
            form.Close();
        }

        [Fact]
        public void ListHidesATypeSearchesByNameFiltersLinksAndGroups()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            IIFCViewer viewer = Ambiente.Campo<IIFCViewer>(form, "_viewer");
            GridView lista = Ambiente.Campo<GridView>(form, "_gridViewProject");
            TreeView albero = Ambiente.Campo<TreeView>(form, "_treeView");

            // two elements at once, hidden and shown again
            foreach (bool nascosti in new[] { true, false })
            {
                // Each pass selects window 49 and door 51 and calls the same handler: the first
                // pass hides them, the second shows them again.
                lista.ClearSelection();
                lista.SelectRow(lista.LocateByValue("instance", "49"));
                lista.SelectRow(lista.LocateByValue("instance", "51"));
                Ambiente.Chiama(form, "visualizzaToolStripMenuItem_Click", null, System.EventArgs.Empty);
                Assert.Equal(nascosti ? new[] { "Finestra 1", "Porta ingresso" } : new string[0], viewer.dataTable.Select("visible = false").Select(r => (string)r["ifcName"]).OrderBy(x => x).ToArray());
                // Tree node image 2 goes with a hidden element, 0 with a shown one.
                int immagine = nascosti ? 2 : 0;
                Assert.Equal(new[] { immagine, immagine }, Tutti(albero.Nodes).Where(n => n.Text.Contains("Finestra 1") || n.Text.Contains("Porta ingresso")).Select(n => n.ImageIndex));
            }

            // Finds the IfcWallStandardCase group row among the visible row handles.
            int gruppo = Enumerable.Range(0, lista.RowCount).Select(lista.GetVisibleRowHandle)
                .First(h => lista.IsGroupRow(h) && (string)lista.GetGroupRowValue(h) == "IfcWallStandardCase");
            lista.ClearSelection();
            lista.SelectRow(gruppo);
            // Hiding a selected group row hides all three walls in it, and the tree's selected
            // node takes the hidden image.
            Ambiente.Chiama(form, "nascondiTuttiToolStripMenuItem_Click", null, System.EventArgs.Empty);
            Assert.Equal(new[] { "Muro Nord", "Muro Primo", "Muro Sud" }, viewer.dataTable.Select("visible = false").Select(r => (string)r["ifcName"]).OrderBy(x => x).ToArray());
            Assert.Equal(2, Ambiente.Campo<TreeView>(form, "_treeView").SelectedNode.ImageIndex);

            Ambiente.Campo<DevExpress.XtraEditors.SearchControl>(form, "searchControlProject").Text = "Muro";
            // The search text is applied on Validated and leaves the three walls whose names
            // contain Muro.
            Ambiente.Chiama(form, "searchControlProject_Validated", null, System.EventArgs.Empty);
            Assert.Equal(3, lista.DataRowCount);

            // The filter combos are set by index: with Voci at 0 no element passes, at 1 all eight
            // do.
            Ambiente.Campo<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxEditFilterSoftware").SelectedIndex = 0;
            Ambiente.Campo<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxEditFilterVoci").SelectedIndex = 0;
            Assert.Equal(0, lista.DataRowCount);
            Ambiente.Campo<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxEditFilterVoci").SelectedIndex = 1;
            Assert.Equal(8, lista.DataRowCount);

            Ambiente.Campo<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItemRaggruppa").PerformClick();
            // Raggruppa turns on the viewer's wizard mode and groups by ifcName at the second
            // group level, and the search no longer narrows the rows.
            Assert.True(viewer._wizardMode);
            Assert.Equal(1, lista.Columns["ifcName"].GroupIndex);
            Assert.Equal(8, lista.DataRowCount);

            // Raggruppa off, then the search filters again
            Ambiente.Campo<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItemRaggruppa").PerformClick();
            // Validating the search again brings back the three rows.
            Ambiente.Chiama(form, "searchControlProject_Validated", null, System.EventArgs.Empty);
            Assert.Equal(3, lista.DataRowCount);
            form.Close();
        }

        [Fact]
        public void ScattaSavesAPictureOfThePanelInItsBackgroundColour()
        {
            MainForm form = Ambiente.Avvia(Ambiente.Modello());
            // Picks the grey background. The save dialog and the final message are answered before
            // Scatta shows them.
            Ambiente.Chiama(form, "barCheckItemPanelColorGrey_CheckedChanged", null, null);
            string foto = Path.Combine(Path.GetDirectoryName(MainForm.globalIFCFullPath), "foto.jpg");
            Ambiente.RispondiSalva(f => f.Text == "Save As", foto);
            Ambiente.RispondiMessaggio(DialogResult.OK);

            Ambiente.Campo<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItemScatta").PerformClick();

            Panel pannello = Ambiente.Campo<Panel>(form, "panelRenderer");
            using (var immagine = new System.Drawing.Bitmap(foto))
            {
                Assert.Equal(pannello.Size, immagine.Size);
                // below the state line, every point is the chosen grey
                for (int x = 0; x < immagine.Width; x += 25)
                    for (int y = 40; y < immagine.Height; y += 25)
                        Assert.InRange(immagine.GetPixel(x, y).R + immagine.GetPixel(x, y).G + immagine.GetPixel(x, y).B, 3 * 128 - 30, 3 * 128 + 30);
            }
            form.Close();
        }

        /// <summary>
        /// Yields each node of the collection and then, recursively, its descendants, so every
        /// parent comes before its children.
        /// </summary>
        private static IEnumerable<TreeNode> Tutti(TreeNodeCollection nodi)
        {
            foreach (TreeNode n in nodi)
            {
                yield return n;
                foreach (TreeNode f in Tutti(n.Nodes))
                    yield return f;
            }
        }
    }
}

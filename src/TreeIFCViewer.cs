/*
 * Shows the loaded model: the spatial tree, the element list (grouped by type), the project's
 * properties, the levels and the selected elements' properties, and keeps the selection, the
 * visibility and the link marks (ef5, elx) in step with the renderer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace JalvoTra
{
    /// <summary>
    /// Shows the loaded model in several controls at once and keeps them in step. The model's
    /// Caricato event rebuilds everything through Carica, which fills the row table, the spatial
    /// tree, the project properties and the levels. A click in the tree, or a change of row or
    /// selection in the element grid, ends in OnSelect. OnSelect fills the selected element's
    /// properties, filters the two link grids and refreshes the link marks. Renderer is set from
    /// outside after construction and may still be null, so every redraw goes through ?.
    /// </summary>
    class TreeIFCViewer : IIFCViewer
    {
        private readonly IFCModel _model;
        private readonly TreeView _treeView;
        private readonly GridView _gridViewProject;
        private readonly TreeList _treeListProject;
        private readonly TreeList _treeListItem;
        private readonly TreeList _treeListLivelli;
        private readonly GridView _gridViewEF5;
        private readonly GridView _gridViewELX;
        /// <summary>
        /// Maps each element's instance number to its item. It is rebuilt on every load and is how
        /// grid rows, whose instance is a string, are turned back into items. The indexer means a
        /// repeated instance keeps the later item without throwing.
        /// </summary>
        private readonly Dictionary<int, IFCItem> _items = new Dictionary<int, IFCItem>();
        /// <summary>
        /// Set while OnSelect runs. Setting FocusedRowHandle inside OnSelect raises
        /// FocusedRowChanged, and without this flag the grid handler would call OnSelect again and
        /// replace the caller's selection with the grid's.
        /// </summary>
        private bool _inSelezione;

        public IIFCRenderer Renderer { get; set; }
        /// <summary>
        /// Holds the very list passed to OnSelect, not a copy, so a caller that changes that list
        /// later changes the selection seen here.
        /// </summary>
        public List<IFCItem> _selectedIfcItemList { get; private set; } = new List<IFCItem>();
        /// <summary>
        /// Replaced by a new list on each load rather than cleared. A reference taken before a
        /// reload keeps the old model's properties.
        /// </summary>
        public List<IFCProperty> listProperties { get; private set; } = new List<IFCProperty>();
        /// <summary>
        /// One row per element. The instance is stored as a string, which is why Select filters
        /// quote it and the lookups parse it back with int.Parse.
        /// </summary>
        public DataTable dataTable { get; private set; }
        /// <summary>
        /// Read only by AggiungiRiga: when true, selecting a group row in the element grid selects
        /// every element under it.
        /// </summary>
        public bool _wizardMode { get; set; }

        public TreeIFCViewer(IFCModel model, TreeView treeView, GridView gridViewProject, TreeList treeListProject, TreeList treeListItem, TreeList treeListLivelli, GridView gridViewEF5, GridView gridViewELX)
        {
            _model = model;
            _treeView = treeView;
            _gridViewProject = gridViewProject;
            _treeListProject = treeListProject;
            _treeListItem = treeListItem;
            _treeListLivelli = treeListLivelli;
            _gridViewEF5 = gridViewEF5;
            _gridViewELX = gridViewELX;

            // The column order must match the values in Carica's Rows.Add call: type, name,
            // instance, visible, ef5, elx.
            dataTable = new DataTable("elementi");
            dataTable.Columns.Add("ifcType", typeof(string));
            dataTable.Columns.Add("ifcName", typeof(string));
            dataTable.Columns.Add("instance", typeof(string));
            dataTable.Columns.Add("visible", typeof(bool));
            dataTable.Columns.Add("ef5", typeof(bool));
            dataTable.Columns.Add("elx", typeof(bool));
            _gridViewProject.GridControl.DataSource = dataTable;

            _model.Caricato += Carica;
            _treeView.NodeMouseClick += TreeView_NodeMouseClick;
            _gridViewProject.FocusedRowChanged += GridViewProject_SelezioneCambiata;
            _gridViewProject.SelectionChanged += GridViewProject_SelezioneCambiata;
        }

        /// <summary>
        /// Clears every view first, so a second load leaves nothing from the first. New rows start
        /// visible and unlinked: ef5 and elx stay false until showCollegamentoInGridProject runs
        /// for that element.
        /// </summary>
        private void Carica(object sender, EventArgs e)
        {
            _items.Clear();
            listProperties = new List<IFCProperty>();
            dataTable.Rows.Clear();
            _treeView.Nodes.Clear();

            foreach (IFCItem item in _model.Elementi)
            {
                _items[item.instance] = item;
                dataTable.Rows.Add(item.ifcType, item.name, item.instance.ToString(), true, false, false);
                listProperties.AddRange(_model.Proprieta(item.instance));
                listProperties.AddRange(_model.Caratteristiche(item.instance));
            }

            // BeginUpdate/EndUpdate stop the tree from repainting once per added node.
            _treeView.BeginUpdate();
            // With no spatial structure the tree stays empty. Cerca then gets null and returns
            // null, so the level root below falls back to the text "Edificio".
            if (_model.Struttura != null)
                _treeView.Nodes.Add(NodoAlbero(_model.Struttura));
            _treeView.ExpandAll();
            _treeView.EndUpdate();

            _treeListProject.BeginUnboundLoad();
            _treeListProject.ClearNodes();
            AggiungiCategorie(_treeListProject, _model.ProprietaProgetto(), null);
            _treeListProject.ExpandAll();
            _treeListProject.EndUnboundLoad();

            _treeListLivelli.BeginUnboundLoad();
            _treeListLivelli.ClearNodes();
            NodoSpaziale edificio = Cerca(_model.Struttura, "IfcBuilding");
            // The root has a null second column. Each level node below it carries its instance
            // number as a string in that column.
            TreeListNode radice = _treeListLivelli.AppendNode(new object[] { edificio == null ? "Edificio" : edificio.Item.name, null }, null);
            foreach (IFCItem piano in _model.Piani)
                _treeListLivelli.AppendNode(new object[] { piano.name, piano.instance.ToString() }, radice);
            _treeListLivelli.ExpandAll();
            _treeListLivelli.EndUnboundLoad();

            // RefreshData makes the grid show the rows rebuilt above.
            _gridViewProject.RefreshData();
            Renderer?.Redraw();
        }

        /// <summary>
        /// Builds the tree depth-first, so a node's children follow their order in Figli. For
        /// example, an IfcSite named Lotto with globalId abc shows "IfcSite - Lotto (GlobalId:
        /// abc)". The view object links both ways: Tag lets a click find the item, and
        /// item.ifcTreeView lets OnSelect find the node. Image 0 is the visible image used by
        /// ImpostaVisibile.
        /// </summary>
        private TreeNode NodoAlbero(NodoSpaziale nodo)
        {
            IFCItem item = nodo.Item;
            TreeNode tn = new TreeNode(string.Format("{0} - {1} (GlobalId: {2})", item.ifcType, item.name, item.globalId), 0, 0);
            TreeIFCitemView vista = new TreeIFCitemView(item.instance, item) { Node = tn };
            tn.Tag = vista;
            item.ifcTreeView = vista;
            foreach (NodoSpaziale figlio in nodo.Figli)
                tn.Nodes.Add(NodoAlbero(figlio));
            return tn;
        }

        /// <summary>
        /// Pre-order search: a node is tested before its children, and children in order. The first
        /// match wins, so with two buildings only the first one found is returned. Null input gives
        /// null.
        /// </summary>
        private static NodoSpaziale Cerca(NodoSpaziale nodo, string ifcType)
        {
            if (nodo == null || nodo.Item.ifcType == ifcType)
                return nodo;
            foreach (NodoSpaziale figlio in nodo.Figli)
            {
                NodoSpaziale trovato = Cerca(figlio, ifcType);
                if (trovato != null)
                    return trovato;
            }
            return null;
        }

        /// <summary>
        /// Builds two levels under padre, or at the root when padre is null. There is one node per
        /// IFCProperty holding its category, with one child per key/value pair of that property.
        /// </summary>
        private static void AggiungiCategorie(TreeList treeList, List<IFCProperty> proprieta, TreeListNode padre)
        {
            foreach (IFCProperty p in proprieta)
            {
                TreeListNode categoria = treeList.AppendNode(new object[] { p.category, null }, padre);
                foreach (KeyValuePair<string, string> kv in p.values)
                    treeList.AppendNode(new object[] { kv.Key, kv.Value }, categoria);
            }
        }

        /// <summary>
        /// instance is the decimal string used in the grid; a non-numeric string makes int.Parse
        /// throw FormatException.
        /// </summary>
        public List<IFCProperty> getPropertiesByIFC(string instance)
        {
            return _model.Proprieta(int.Parse(instance));
        }

        public List<IFCProperty> getCaratteristicheByIFC(string instance)
        {
            return _model.Caratteristiche(int.Parse(instance));
        }

        /// <summary>
        /// Sets the element's ef5 or elx mark: true when any live row of the matching link grid has
        /// OGGETTO equal to the element's globalId. "ef5" picks the EF5 grid and any other value
        /// picks the ELX grid, while the value written goes to the column named by software. An
        /// unknown instance returns without change. A grid whose source is not a DataTable, or has
        /// no OGGETTO column, gives false.
        /// </summary>
        public void showCollegamentoInGridProject(string software, string instance)
        {
            IFCItem item;
            if (!_items.TryGetValue(int.Parse(instance), out item))
                return;
            DataTable collegamenti = (software == "ef5" ? _gridViewEF5 : _gridViewELX).GridControl.DataSource as DataTable;
            // Deleted rows are skipped because reading a field of a deleted DataRow throws.
            bool collegato = collegamenti != null && collegamenti.Columns.Contains("OGGETTO")
                && collegamenti.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && r["OGGETTO"].ToString() == item.globalId);
            foreach (DataRow riga in dataTable.Select("instance = '" + instance + "'"))
                riga[software] = collegato;
        }

        /// <summary>
        /// item is the primary element and items the whole selection, which must not be null. A
        /// null item leaves everything unchanged. lSelezionaInGriglia is false when the call comes
        /// from the grid itself, so the grid is not refocused on a row of its own choosing.
        /// </summary>
        public void OnSelect(IFCItem item, List<IFCItem> items, bool lSelezionaInGriglia)
        {
            if (item == null)
                return;
            _inSelezione = true;
            try
            {
                _selectedIfcItemList = items;
                if (item.ifcTreeView is TreeIFCitemView vista)
                    _treeView.SelectedNode = vista.Node;

                _treeListItem.BeginUnboundLoad();
                _treeListItem.ClearNodes();
                // One element shows its characteristics, then its properties. Several show a
                // summary. For example, two IfcWall and one IfcDoor give "Selezione (3)" with the
                // children IfcWall and IfcDoor.
                if (items.Count == 1)
                {
                    AggiungiCategorie(_treeListItem, _model.Caratteristiche(item.instance), null);
                    AggiungiCategorie(_treeListItem, _model.Proprieta(item.instance), null);
                }
                else
                {
                    TreeListNode radice = _treeListItem.AppendNode(new object[] { "Selezione (" + items.Count + ")", null }, null);
                    foreach (string tipo in items.Select(x => x.ifcType).Distinct())
                        _treeListItem.AppendNode(new object[] { tipo, null }, radice);
                }
                _treeListItem.ExpandAll();
                _treeListItem.EndUnboundLoad();

                // With globalIds A and B this gives "[OGGETTO] = 'A' OR [OGGETTO] = 'B'", so both
                // link grids show only the rows of the selected elements.
                string filtro = string.Join(" OR ", items.Select(x => "[OGGETTO] = '" + x.globalId + "'"));
                _gridViewEF5.ActiveFilterString = filtro;
                _gridViewELX.ActiveFilterString = filtro;

                // Marks are refreshed only for the selected elements. Every other row keeps the
                // value from its last selection, or false from the load.
                foreach (IFCItem selezionato in items)
                {
                    showCollegamentoInGridProject("ef5", selezionato.instance.ToString());
                    showCollegamentoInGridProject("elx", selezionato.instance.ToString());
                }

                // The FocusedRowChanged this raises is ignored because _inSelezione is still true.
                if (lSelezionaInGriglia)
                    _gridViewProject.FocusedRowHandle = _gridViewProject.LocateByValue("instance", item.instance.ToString());
            }
            finally
            {
                // In finally so that an exception cannot leave the flag set, which would block
                // every later grid selection.
                _inSelezione = false;
            }
            Renderer?.Redraw();
        }

        /// <summary>
        /// Handles both FocusedRowChanged and SelectionChanged. The first collected element becomes
        /// the primary one. If nothing is collected, for example when only group rows are selected
        /// outside wizard mode, the previous selection stays.
        /// </summary>
        private void GridViewProject_SelezioneCambiata(object sender, EventArgs e)
        {
            if (_inSelezione)
                return;
            List<IFCItem> selezionati = new List<IFCItem>();
            foreach (int riga in _gridViewProject.GetSelectedRows())
                AggiungiRiga(riga, selezionati);
            if (selezionati.Count > 0)
                OnSelect(selezionati[0], selezionati, false);
        }

        /// <summary>
        /// A data row gives its element; a group row stands for all the elements under it in
        /// Raggruppa mode.
        /// </summary>
        private void AggiungiRiga(int riga, List<IFCItem> selezionati)
        {
            // Group rows recurse into their children, nested groups included, only in wizard mode;
            // otherwise they add nothing.
            if (_gridViewProject.IsGroupRow(riga))
            {
                if (_wizardMode)
                    for (int i = 0; i < _gridViewProject.GetChildRowCount(riga); i++)
                        AggiungiRiga(_gridViewProject.GetChildRowHandle(riga, i), selezionati);
                return;
            }
            object instance = _gridViewProject.GetRowCellValue(riga, "instance");
            IFCItem item;
            // A null cell is skipped. Contains keeps an element that is reached twice, as a row
            // and through its group, from being added twice.
            if (instance != null && _items.TryGetValue(int.Parse(instance.ToString()), out item) && !selezionati.Contains(item))
                selezionati.Add(item);
        }

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OnNodeMouseClick(e.Node, e);
        }

        /// <summary>
        /// A click on the node's image toggles the visibility of the node and of everything under
        /// it; a click on its text selects the element.
        /// </summary>
        public void OnNodeMouseClick(TreeNode node, TreeNodeMouseClickEventArgs e)
        {
            // Nodes without a TreeIFCitemView in Tag ignore clicks.
            TreeIFCitemView vista = node.Tag as TreeIFCitemView;
            if (vista == null)
                return;
            // Bounds is the label's rectangle, so any click left of the label, the image included,
            // counts as a visibility toggle.
            if (e.X < node.Bounds.Left)
            {
                ImpostaVisibile(node, !vista.IsVisible);
                Renderer?.Redraw();
            }
            else if (vista.Item != null)
            {
                // A tree click always selects exactly one element and focuses its grid row.
                OnSelect(vista.Item, new List<IFCItem> { vista.Item }, true);
            }
        }

        /// <summary>
        /// Applies the same state to the node and to every descendant, whatever their own state
        /// was. The image is 0 when visible and 2 when hidden, and each node's grid rows get their
        /// visible column updated.
        /// </summary>
        private void ImpostaVisibile(TreeNode node, bool visibile)
        {
            node.ImageIndex = node.SelectedImageIndex = visibile ? 0 : 2;
            TreeIFCitemView vista = node.Tag as TreeIFCitemView;
            if (vista != null)
                foreach (DataRow riga in dataTable.Select("instance = '" + vista.Instance + "'"))
                    riga["visible"] = visibile;
            foreach (TreeNode figlio in node.Nodes)
                ImpostaVisibile(figlio, visibile);
        }

        /// <summary>
        /// Detaches only the tree click; the grid handlers have their own method below.
        /// </summary>
        public void RemoveTreeEvents()
        {
            _treeView.NodeMouseClick -= TreeView_NodeMouseClick;
        }

        public void RemoveGridEvents()
        {
            _gridViewProject.FocusedRowChanged -= GridViewProject_SelezioneCambiata;
            _gridViewProject.SelectionChanged -= GridViewProject_SelezioneCambiata;
        }
    }
}

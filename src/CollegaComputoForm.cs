/*
 * Lets the user attach one or more price-list or certification entries to a set of selected
 * building elements by writing formulas whose $Category.Key$ tokens stand for element property
 * values. The constructor picks the mode from whichever source object is non-null. popolaCampi
 * splits that object's '·'-joined fields into a bindable list of entries and preloads per-element
 * token tables, and the tree on the right offers element 0's properties for insertion into the
 * focused editor. Each formula change re-registers the editor's tokens and revalidates every
 * formula against element 0, which enables or disables Ok. Ok steps through the entries and, on
 * the last one, builds one result per entry and element, substituting each element's own values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JalvoTra
{
    public partial class CollegaComputoForm : XtraForm
    {
        /// <summary>
        /// Module handle from NativeMethods.LoadLibrary in barButtonItemSostituisciVoce_ItemClick;
        /// the GetProcAddress lookups that follow resolve exports from it.
        /// </summary>
        private IntPtr pDllCOMPUTO;
        /// <summary>
        /// One IFCComputo per entry of the bill-of-quantities source. It is the data source of
        /// dataNavigator1 and of the header labels and formula editors, so the navigator position
        /// picks which entry the editors show and edit.
        /// </summary>
        public BindingList<IFCComputo> listVoci;
        /// <summary>
        /// Certification counterpart of listVoci, filled and bound the same way when the dialog
        /// runs in certification mode.
        /// </summary>
        public BindingList<IFCCertificazione> listVociELX;

        /// <summary>
        /// Source entry for bill-of-quantities mode; its string fields hold several entries joined
        /// by '·'. Being non-null is what selects this mode throughout the form.
        /// </summary>
        public IFCComputo _ifcComputo { get; set; }
        /// <summary>
        /// Source for certification mode, used only when _ifcComputo is null; its fields are
        /// '·'-joined like those of _ifcComputo.
        /// </summary>
        public IFCCertificazione _ifcCertificazione { get; set; }
        /// <summary>
        /// Result set by buttonOk_Click: one object per entry and element, ordered by entry and
        /// then by element; for example, 2 entries and 3 elements give 6 items.
        /// </summary>
        public List<IFCComputo> IFCComputoList { get; set; }
        /// <summary>
        /// Certification result, built in the same entry-by-element order as IFCComputoList.
        /// </summary>
        public List<IFCCertificazione> IFCCertificazioneList { get; set; }
        /// <summary>
        /// Selected elements. Position i here must match position i in listKeyValues, _listIFC and
        /// _listCaratteristicheIFC, since every per-element lookup goes by that shared index.
        /// </summary>
        public List<IFCItem> ifcItemSelezionatiList { get; set; }
        public string listino;
        public string fileName;
        public string ifcType;
        public string prezzo;
        /// <summary>
        /// True when the source already had cSelezionato set. It enables the replace menu item (for a
        /// price-list source), skips loading saved defaults and makes popolaCampi clear bindings before adding them
        /// again.
        /// </summary>
        public bool lEdit;
        /// <summary>
        /// One list per selected element of token/value pairs such as ("$Cat.Key$", "3.5"), passed
        /// to RoutineFormule.componiFormula. Pairs are only ever appended, so the same token can
        /// appear more than once in a list.
        /// </summary>
        public List<List<KeyValuePair<string, object>>> listKeyValues = new List<List<KeyValuePair<string, object>>>();
        /// <summary>
        /// Editor last entered, set by mruEditFocus; the tree double-click appends its token here
        /// and does nothing while this is null.
        /// </summary>
        public MRUEdit mruEditSelezionato;

        /// <summary>
        /// Per-element property sets, aligned by index with ifcItemSelezionatiList; entry 0 fills
        /// the tree, and addKeyValue searches these first.
        /// </summary>
        public List<List<IFCProperty>> _listIFC;
        /// <summary>
        /// Per-element characteristics, searched by addKeyValue only when a category is not in
        /// _listIFC; entry 0 fills the Caratteristiche branch of the tree.
        /// </summary>
        public List<List<IFCProperty>> _listCaratteristicheIFC;

        // Variabili listino
        private string[] cRighecPathListino;
        /// <summary>
        /// Together with cRighecPathListino, these arrays hold the source fields split on '·'.
        /// Index i across all of them describes entry i, so every field must split into at least as
        /// many parts as cRighecCodiceVoce.
        /// </summary>
        private string[] cRighecCodiceVoce;
        private string[] cRighecDescrizione;
        private string[] cRighecDescrizioneBreve;
        private string[] cRighecUnita;
        private string[] cRighecPrezzo;
        private string[] cRighecFasciaPrezzo;
        private string[] cRighecPercInc;
        private string[] cRighecPercSic;
        private string[] cRighecTipoRisorsa;
        private string[] cRighecOnereSic;
        private string[] cRighecCatDPR34;
        private string[] cRighecVoceFerro;
        private string[] cRighecNonSoggettoARibasso;
        private string[] cRighecEsplodiAnalisi;
        private string[] cRighecDescrizioneMisurazione;

        // Variabili ELX
        private string[] cRigheTipoArchivioELX;
        /// <summary>
        /// Split fields of the certification source, read in parallel by index like the price-list
        /// arrays; the loop in popolaCampi runs over the length of cRigheFullFileNameELX.
        /// </summary>
        private string[] cRigheFullFileNameELX;
        private string[] cRigheTipoElementoELX;
        private string[] cRigheIDUnicoElementoELX;
        private string[] cRigheValoreELX;
        private string[] cRigheTipoValoreELX;
        private string[] cRigheUMELX;
        private string[] cRigheDescrizioneELX;

        // Delegati per le funzioni esportate dalla dll.
        private delegate void dxFinalize();
        /// <summary>
        /// Native initialisation entry point, resolved and called immediately before
        /// ShowSelezioForm each time the replace item is used.
        /// </summary>
        private delegate void dxInitialize();

        /// <summary>
        /// Signature of the native selection dialog. Every string is marshalled as a BSTR by
        /// reference so the native side can hand back the chosen entry's fields. The int result
        /// must be greater than zero before those fields are used.
        /// </summary>
        private delegate int ShowSelezioForm(
               [MarshalAs(UnmanagedType.BStr)] ref string cTipoArchivio,
               [MarshalAs(UnmanagedType.BStr)] ref string cPathListino,
               [MarshalAs(UnmanagedType.BStr)] ref string cCodiceVoce,
               [MarshalAs(UnmanagedType.BStr)] ref string cDescrizione,
               [MarshalAs(UnmanagedType.BStr)] ref string cDescrizioneBreve,
               [MarshalAs(UnmanagedType.BStr)] ref string cUnita,
               [MarshalAs(UnmanagedType.BStr)] ref string cPrezzo,
               [MarshalAs(UnmanagedType.BStr)] ref string cFasciaPrezzo,
               [MarshalAs(UnmanagedType.BStr)] ref string cPercInc,
               [MarshalAs(UnmanagedType.BStr)] ref string cPercSic,
               [MarshalAs(UnmanagedType.BStr)] ref string cTipoRisorsa,
               [MarshalAs(UnmanagedType.BStr)] ref string cOnereSic,
               [MarshalAs(UnmanagedType.BStr)] ref string cCatDPR34,
               [MarshalAs(UnmanagedType.BStr)] ref string cVoceFerro,
               [MarshalAs(UnmanagedType.BStr)] ref string cNonSoggettoARibasso,
               [MarshalAs(UnmanagedType.BStr)] ref string cEsplodiAnalisi,
               [MarshalAs(UnmanagedType.BStr)] ref string cDescrizioneMisurazione,
               int nTipo);

        /// <summary>
        /// Requires exactly one usable source: if ifcComputo is null, ifcCertificazione must be
        /// non-null. listIFC and listCaratteristicheIFC must each hold at least one element's list,
        /// because the tree is built from index 0.
        /// </summary>
        public CollegaComputoForm(IFCComputo ifcComputo, IFCCertificazione ifcCertificazione, List<IFCItem> listItemSelezionati, List<List<IFCProperty>> listIFC, List<List<IFCProperty>> listCaratteristicheIFC)
        {
            InitializeComponent();
            if (ifcComputo != null)
            {
                this.Text = "Collega nuove voci di computo";
                _ifcComputo = ifcComputo;
                lEdit = ifcComputo.cSelezionato != null;
                // The tab header is hidden in the designer, so this selection alone decides which
                // group of formula editors the user sees.
                xtraTabControl1.SelectedTabPage = xtraTabPageEF5;
            }
            else
            {
                this.Text = "Collega nuove voci di certificazione";
                _ifcCertificazione = ifcCertificazione;
                lEdit = ifcCertificazione.cSelezionato != null;
                xtraTabControl1.SelectedTabPage = xtraTabPageELX;
                // The price-list label has no certification counterpart and gets no binding in
                // this mode, so it is hidden.
                labelControlListino.Visible = false;
                // Tilt is limited to whole numbers by a numeric mask with format "d"; with
                // UseMaskAsDisplayFormat false, the mask does not format the text shown outside
                // editing.
                mruEditTilt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                mruEditTilt.Properties.Mask.EditMask = "d";
                mruEditTilt.Properties.Mask.UseMaskAsDisplayFormat = false;
            }
            this.ifcItemSelezionatiList = listItemSelezionati;

            barButtonItemSostituisciVoce.Enabled = lEdit && _ifcComputo != null;

            this._listIFC = listIFC;
            this._listCaratteristicheIFC = listCaratteristicheIFC;

            // Recent-formula histories are loaded only when their file exists; buttonOk_Click and
            // the navigator's Next button write them back.
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUPartiUguali))
            { mruEditPartiUguali.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUPartiUguali) ; }
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRULunghezza))
            { mruEditLunghezza.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRULunghezza) ; }
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRULarghezza))
            { mruEditLarghezza.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRULarghezza) ; }
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUHPeso))
            { mruEditHPeso.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUHPeso) ; }
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUDescrizione))
            { mruEditDescrizione.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUDescrizione) ; }
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUDimensione))
            { mruEditDimensione.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUDimensione) ; }
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUAltezza))
            { mruEditAltezza.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUAltezza) ; }
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUTilt))
            { mruEditTilt.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUTilt) ; }
            if (System.IO.File.Exists(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUOrientamento))
            { mruEditOrientamento.Properties.LoadItemsFromXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUOrientamento) ; }

            // popolaCampi runs before the tree is built because it allocates listKeyValues, which
            // the double-click handler and the formula checks index into.
            popolaCampi();

            // BeginUnboundLoad and EndUnboundLoad batch the node additions so the tree is laid out
            // once; ClearNodes removes any earlier content.
            _treeListPropertiesIfcItem.BeginUnboundLoad();
            _treeListPropertiesIfcItem.ClearNodes();
            // Two fixed roots group the characteristics and the property sets. Each category
            // becomes a child with one leaf per key, holding the key in column 0 and the value in
            // column 1; only leaves become tokens on double-click.
            DevExpress.XtraTreeList.Nodes.TreeListNode rootNodeCaratteristiche = _treeListPropertiesIfcItem.AppendNode(new object[] { "Caratteristiche" }, null);
            DevExpress.XtraTreeList.Nodes.TreeListNode rootNodeProprieta = _treeListPropertiesIfcItem.AppendNode(new object[] { "Proprietà" }, null);

            // Only element 0's properties are shown; the other selected elements supply their own
            // values when tokens are resolved.
            foreach (IFCProperty p in listIFC[0])
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode CategoryNodo = _treeListPropertiesIfcItem.AppendNode(new object[] { p.category }, rootNodeProprieta);
                foreach (KeyValuePair<string, string> kvp in p.values)
                {
                    _treeListPropertiesIfcItem.AppendNode(new object[] { kvp.Key, kvp.Value }, CategoryNodo);
                }
            }

            foreach (IFCProperty p in listCaratteristicheIFC[0])
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode CategoryNodo = _treeListPropertiesIfcItem.AppendNode(new object[] { p.category }, rootNodeCaratteristiche);
                foreach (KeyValuePair<string, string> kvp in p.values)
                {
                    _treeListPropertiesIfcItem.AppendNode(new object[] { kvp.Key, kvp.Value }, CategoryNodo);
                }
            }
            // Expanding everything shows every leaf, so values can be picked without opening
            // categories.
            _treeListPropertiesIfcItem.ExpandAll();
            _treeListPropertiesIfcItem.EndUnboundLoad();
        }

        /// <summary>
        /// Handles Enter for all nine formula editors. It resets every editor's border and then
        /// gives the entered one a simple blue border, so exactly one editor is highlighted as the
        /// insertion target.
        /// </summary>
        private void mruEditFocus(object sender, EventArgs e)
        {
            mruEditDescrizione.Properties.BorderStyle = BorderStyles.Default;
            mruEditPartiUguali.Properties.BorderStyle = BorderStyles.Default;
            mruEditLarghezza.Properties.BorderStyle = BorderStyles.Default;
            mruEditLunghezza.Properties.BorderStyle = BorderStyles.Default;
            mruEditHPeso.Properties.BorderStyle = BorderStyles.Default;

            mruEditDimensione.Properties.BorderStyle = BorderStyles.Default;
            mruEditAltezza.Properties.BorderStyle = BorderStyles.Default;
            mruEditTilt.Properties.BorderStyle = BorderStyles.Default;
            mruEditOrientamento.Properties.BorderStyle = BorderStyles.Default;

            mruEditDescrizione.Properties.Appearance.Options.UseBorderColor = false;
            mruEditPartiUguali.Properties.Appearance.Options.UseBorderColor = false;
            mruEditLarghezza.Properties.Appearance.Options.UseBorderColor = false;
            mruEditLunghezza.Properties.Appearance.Options.UseBorderColor = false;
            mruEditHPeso.Properties.Appearance.Options.UseBorderColor = false;

            mruEditDimensione.Properties.Appearance.Options.UseBorderColor = false;
            mruEditAltezza.Properties.Appearance.Options.UseBorderColor = false;
            mruEditTilt.Properties.Appearance.Options.UseBorderColor = false;
            mruEditOrientamento.Properties.Appearance.Options.UseBorderColor = false;

            (sender as MRUEdit).Properties.BorderStyle = BorderStyles.Simple;
            (sender as MRUEdit).Properties.Appearance.BorderColor = Color.FromArgb(42, 138, 212);
            (sender as MRUEdit).Properties.Appearance.Options.UseBorderColor = true;
            // Kept after focus leaves, for example when the user clicks into the tree, so the
            // double-click still knows where to insert.
            mruEditSelezionato = sender as MRUEdit;
        }

        /// <summary>
        /// Turns a double-clicked property leaf into a $Category.Key$ token. The token and each
        /// element's value for it go into listKeyValues, then the token is appended to the selected
        /// editor. For example, text "2*" and leaf Len under Dims give "2*$Dims.Len$".
        /// </summary>
        private void _treeListPropertiesIfcItem_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = _treeListPropertiesIfcItem.FocusedNode;
            // Root and category nodes have children, so only leaves, which carry a key and a
            // value, are used.
            if (!node.HasChildren)
            {
                if (mruEditSelezionato != null)
                {
                    // Element 0's value comes straight from the tree, since the tree was built
                    // from that element's lists.
                    listKeyValues[0].Add(new KeyValuePair<string, object>("$" + node.ParentNode.GetValue(0) + "." + node.GetValue(0) + "$", node.GetValue(1)));

                    var index = 0;
                    foreach (IFCItem ifctem in ifcItemSelezionatiList)
                    {
                        // Elements after the first look up the same category and key in their own
                        // _listIFC entry, then in their characteristics, as addKeyValue does; First
                        // needs the key to exist there for every selected element.
                        if (index > 0)
                        {
                            var category = node.ParentNode.GetValue(0).ToString();
                            var key = node.GetValue(0).ToString();

                            var coppia = (_listIFC[index].Find(x => x.category == category) ?? _listCaratteristicheIFC[index].Find(x => x.category == category)).values.First(x => x.Key == key);

                            listKeyValues[index].Add(new KeyValuePair<string, object>("$" + category + "." + key + "$", coppia.Value));
                        }
                        index++;
                    }

                    // The token is appended after the existing text, not at the caret.
                    mruEditSelezionato.Text = mruEditSelezionato.Text + "$" + node.ParentNode.GetValue(0) + "." + node.GetValue(0) + "$";
                    // Adding the full text to Items puts it in the editor's history, which is
                    // later saved to XML.
                    mruEditSelezionato.Properties.Items.Add(mruEditSelezionato.Text);
                }
            }
        }

        /// <summary>
        /// Builds the bindable entry list from the active source. Each '·'-joined field is split,
        /// entry i takes part i of every field, and the shared formula fields are copied to every
        /// entry. Tokens already in those formulas are registered and defaults are filled when not
        /// editing. Finally the header labels, formula editors and navigator are bound to the list.
        /// The method runs again after the entry is replaced.
        /// </summary>
        private void popolaCampi()
        {
            if (_ifcComputo != null)
            {
                // Si divide la stringa _ifcComputo.cPathListino sul separatore '·' memorizzando le righe nell'array di stringhe cRighecPathListino.
                cRighecPathListino = _ifcComputo.cPathListino.Split('·');
                // When there are no codes, a list of empty codes with one per listino path takes
                // their place, so the entry loop, which counts cRighecCodiceVoce, still runs once
                // per path; for example, paths "A·B" give codes ["", ""].
                if (_ifcComputo.cCodiceVoce != null) 
                { cRighecCodiceVoce = _ifcComputo.cCodiceVoce.Split('·'); }
                else
                {
                    // creazione vettore vuoto con len pari a cRighecPathListino   
                    cRighecCodiceVoce = new string[cRighecPathListino.Length];
                    for (int i = 0; i < cRighecPathListino.Length; i++)
                    {
                        cRighecCodiceVoce[i] = "";
                    }
                }
                // Every other field is split without a null check, so each must be non-null and
                // have at least as many parts as there are codes, or the loop below indexes past
                // its end.
                cRighecDescrizione = _ifcComputo.cDescrizione.Split('·');
                cRighecDescrizioneBreve = _ifcComputo.cDescrizioneBreve.Split('·');
                cRighecUnita = _ifcComputo.cUnita.Split('·');
                cRighecPrezzo = _ifcComputo.cPrezzo.Split('·');
                cRighecFasciaPrezzo = _ifcComputo.cFasciaPrezzo.Split('·');
                cRighecPercInc = _ifcComputo.cPercInc.Split('·');
                cRighecPercSic = _ifcComputo.cPercSic.Split('·');
                cRighecTipoRisorsa = _ifcComputo.cTipoRisorsa.Split('·');
                cRighecOnereSic = _ifcComputo.cOnereSic.Split('·');
                cRighecCatDPR34 = _ifcComputo.cCatDPR34.Split('·');
                cRighecVoceFerro = _ifcComputo.cVoceFerro.Split('·');
                cRighecNonSoggettoARibasso = _ifcComputo.cNonSoggettoARibasso.Split('·');
                cRighecEsplodiAnalisi = _ifcComputo.cEsplodiAnalisi.Split('·');
                cRighecDescrizioneMisurazione = _ifcComputo.cDescrizioneMisurazione.Split('·');

                // One empty token list per selected element must exist before addKeyValue or
                // prelevaValoreMru index into listKeyValues.
                foreach (IFCItem ifctem in ifcItemSelezionatiList)
                {
                    listKeyValues.Add(new List<KeyValuePair<string, object>>());
                }

                // Dopo i vari Split si crea una lista di classi IFCComputo, una per ogni voce.
                listVoci = new BindingList<IFCComputo>();
                // For example, paths "A·B" and descriptions "d1·d2" give two entries, (A, d1) and
                // (B, d2).
                for (int i = 0; i < cRighecCodiceVoce.Length; i++)
                {
                    IFCComputo voce = new IFCComputo();
                    voce.cPathListino = cRighecPathListino[i];
                    voce.cCodiceVoce = cRighecCodiceVoce[i];
                    voce.cDescrizione = cRighecDescrizione[i];
                    voce.cDescrizioneBreve = cRighecDescrizioneBreve[i];
                    voce.cUnita = cRighecUnita[i];
                    voce.cPrezzo = cRighecPrezzo[i];
                    voce.cFasciaPrezzo = cRighecFasciaPrezzo[i];
                    voce.cPercInc = cRighecPercInc[i];
                    voce.cPercSic = cRighecPercSic[i];
                    voce.cTipoRisorsa = cRighecTipoRisorsa[i];
                    voce.cOnereSic = cRighecOnereSic[i];
                    voce.cCatDPR34 = cRighecCatDPR34[i];
                    voce.cVoceFerro = cRighecVoceFerro[i];
                    voce.cNonSoggettoARibasso = cRighecNonSoggettoARibasso[i];
                    voce.cEsplodiAnalisi = cRighecEsplodiAnalisi[i];
                    voce.cDescrizioneMisurazione = cRighecDescrizioneMisurazione[i];

                    // The formula fields are not split, so every entry starts with the same
                    // formulas from the source.
                    voce.cFBIMDescrizioneMisurazione = _ifcComputo.cFBIMDescrizioneMisurazione;
                    voce.cFBIMLunghezza = _ifcComputo.cFBIMLunghezza;
                    voce.cFBIMLarghezza = _ifcComputo.cFBIMLarghezza;
                    voce.cFBIMPartiUguali = _ifcComputo.cFBIMPartiUguali;
                    voce.cFBIMAltezza = _ifcComputo.cFBIMAltezza;

                    if (voce.cFBIMDescrizioneMisurazione != null && !voce.cFBIMDescrizioneMisurazione.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMDescrizioneMisurazione, k);
                    }
                    if (voce.cFBIMLunghezza != null && !voce.cFBIMLunghezza.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMLunghezza, k);
                    }
                    if (voce.cFBIMLarghezza != null && !voce.cFBIMLarghezza.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMLarghezza, k);
                    }
                    if (voce.cFBIMPartiUguali != null && !voce.cFBIMPartiUguali.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMPartiUguali, k);
                    }
                    if (voce.cFBIMAltezza != null && !voce.cFBIMAltezza.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMAltezza, k);
                    }

                    // Saved defaults apply only when lEdit is false. They come from the first row
                    // of the table named after the first element's IFC type; for example, type
                    // IfcWall reads "variabili-IfcWall-ef5". If that table is absent, the fields
                    // stay as they are.
                    if (!lEdit)
                    {
                        DataSet ds = new DataSet();
                        string stipo = ifcItemSelezionatiList[0].ifcType;
                        ds.ReadXml(MainForm.globalIFCFullPath + "g");
                        if (ds.Tables.Contains("variabili-" + stipo + "-ef5"))
                        {
                            string dedescr = ds.Tables["variabili-" + stipo + "-ef5"].Rows[0]["descrizione"].ToString();
                            string delunghezza = ds.Tables["variabili-" + stipo + "-ef5"].Rows[0]["lunghezza"].ToString();
                            string delarghezza = ds.Tables["variabili-" + stipo + "-ef5"].Rows[0]["larghezza"].ToString();
                            string departi = ds.Tables["variabili-" + stipo + "-ef5"].Rows[0]["partiuguali"].ToString();
                            string dehpeso = ds.Tables["variabili-" + stipo + "-ef5"].Rows[0]["hpeso"].ToString();
                            // A default replaces a formula only when the formula is null or empty.
                            // Setting the editor text and calling prelevaValoreMru registers the
                            // default's tokens for every element and revalidates it as if the user
                            // had picked it.
                            if (String.IsNullOrEmpty(voce.cFBIMDescrizioneMisurazione))
                            {
                                voce.cFBIMDescrizioneMisurazione = dedescr;
                                mruEditDescrizione.Text = dedescr;
                                prelevaValoreMru(mruEditDescrizione, new EventArgs());
                            }
                            if (String.IsNullOrEmpty(voce.cFBIMLunghezza))
                            {
                                voce.cFBIMLunghezza = delunghezza;
                                mruEditLunghezza.Text = delunghezza;
                                prelevaValoreMru(mruEditLunghezza, new EventArgs());
                            }
                            if (String.IsNullOrEmpty(voce.cFBIMLarghezza))
                            {
                                voce.cFBIMLarghezza = delarghezza;
                                mruEditLarghezza.Text = delarghezza;
                                prelevaValoreMru(mruEditLarghezza, new EventArgs());
                            }
                            if (String.IsNullOrEmpty(voce.cFBIMPartiUguali))
                            {
                                voce.cFBIMPartiUguali = departi;
                                mruEditPartiUguali.Text = departi;
                                prelevaValoreMru(mruEditPartiUguali, new EventArgs());
                            }
                            if (String.IsNullOrEmpty(voce.cFBIMAltezza))
                            {
                                voce.cFBIMAltezza = dehpeso;
                                mruEditHPeso.Text = dehpeso;
                                prelevaValoreMru(mruEditHPeso, new EventArgs());
                            }
                        }
                    }

                    listVoci.Add(voce);
                };

                // Si impostano i DataBindings sui vari controlli della Form affinchè vadano a leggere sulle variabili che stanno all'interno della classe IFCComputo.
                iFCComputoBindingSource.DataSource = listVoci;
                // In edit mode this method can run a second time from the replace action. Adding a
                // binding for a property that is already bound throws, so the old bindings are
                // removed first.
                if (lEdit)
                {
                    labelControlDescrizione.DataBindings.Clear();
                    labelControlListino.DataBindings.Clear();
                    labelControlCodiceTariffa.DataBindings.Clear();
                    labelControlPrezzo.DataBindings.Clear();
                    labelControlUnita.DataBindings.Clear();
                    mruEditDescrizione.DataBindings.Clear();
                    mruEditHPeso.DataBindings.Clear();
                    mruEditLarghezza.DataBindings.Clear();
                    mruEditLunghezza.DataBindings.Clear();
                    mruEditPartiUguali.DataBindings.Clear();

                }
                // Binding to the list rather than to one item ties each control to the list's
                // current position, which dataNavigator1 moves; true turns on formatting.
                this.labelControlDescrizione.DataBindings.Add("text", listVoci, "cDescrizione", true);
                this.labelControlListino.DataBindings.Add("text", listVoci, "cPathListino", true);
                this.labelControlCodiceTariffa.DataBindings.Add("text", listVoci, "cCodiceVoce", true);
                this.labelControlPrezzo.DataBindings.Add("text", listVoci, "cPrezzo", true);
                this.labelControlUnita.DataBindings.Add("text", listVoci, "cUnita", true);
                this.mruEditDescrizione.DataBindings.Add("text", listVoci, "cFBIMDescrizioneMisurazione", true);
                this.mruEditHPeso.DataBindings.Add("text", listVoci, "cFBIMAltezza", true);
                this.mruEditLarghezza.DataBindings.Add("text", listVoci, "cFBIMLarghezza", true);
                this.mruEditLunghezza.DataBindings.Add("text", listVoci, "cFBIMLunghezza", true);
                this.mruEditPartiUguali.DataBindings.Add("text", listVoci, "cFBIMPartiUguali", true);

                // The navigator's position is the index of the entry being shown and edited;
                // buttonOk_Click compares it with the last index.
                this.dataNavigator1.DataSource = listVoci;
            }
            else
            {
                // Certification fields are split like the price-list ones: none may be null, and
                // each needs at least as many parts as cFullFileName, whose count sets the number
                // of entries.
                cRigheTipoArchivioELX = _ifcCertificazione.cTipoArchivio.Split('·');
                cRigheFullFileNameELX = _ifcCertificazione.cFullFileName.Split('·');
                cRigheTipoElementoELX = _ifcCertificazione.cTipoElemento.Split('·');
                cRigheIDUnicoElementoELX = _ifcCertificazione.cIDUnicoElemento.Split('·');
                cRigheValoreELX = _ifcCertificazione.cValore.Split('·');
                cRigheTipoValoreELX = _ifcCertificazione.cTipoValore.Split('·');
                cRigheUMELX = _ifcCertificazione.cUM.Split('·');
                cRigheDescrizioneELX = _ifcCertificazione.cDescrizione.Split('·');

                foreach (IFCItem ifctem in ifcItemSelezionatiList)
                {
                    listKeyValues.Add(new List<KeyValuePair<string, object>>());
                }

                // Dopo i vari Split si crea una lista di classi IFCCertificazione, una per ogni voce.
                listVociELX = new BindingList<IFCCertificazione>();
                for (int i = 0; i < cRigheFullFileNameELX.Length; i++)
                {
                    IFCCertificazione voce = new IFCCertificazione();
                    voce.cTipoArchivio = cRigheTipoArchivioELX[i];
                    voce.cFullFileName = cRigheFullFileNameELX[i];
                    voce.cTipoElemento = cRigheTipoElementoELX[i];
                    voce.cIDUnicoElemento = cRigheIDUnicoElementoELX[i];
                    voce.cValore = cRigheValoreELX[i];
                    voce.cTipoValore = cRigheTipoValoreELX[i];
                    voce.cUM = cRigheUMELX[i];
                    voce.cDescrizione = cRigheDescrizioneELX[i];

                    // The shared formula fields and cPiano are copied unchanged to every entry.
                    voce.cFBIMDimensione = _ifcCertificazione.cFBIMDimensione;
                    voce.cFBIMAltezza = _ifcCertificazione.cFBIMAltezza;
                    voce.cFBIMTilt = _ifcCertificazione.cFBIMTilt;
                    voce.cFBIMOrientamento = _ifcCertificazione.cFBIMOrientamento;
                    voce.cPiano = _ifcCertificazione.cPiano;

                    if (voce.cFBIMDimensione != null && !voce.cFBIMDimensione.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMDimensione, k);
                    }
                    if (voce.cFBIMAltezza != null && !voce.cFBIMAltezza.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMAltezza, k);
                    }
                    if (voce.cFBIMTilt != null && !voce.cFBIMTilt.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMTilt, k);
                    }
                    if (voce.cFBIMOrientamento != null && !voce.cFBIMOrientamento.Equals(""))
                    {
                        for (int k = 0; k < ifcItemSelezionatiList.Count; k++)
                            addKeyValue(voce.cFBIMOrientamento, k);
                    }

                    // As in the price-list branch, defaults come from the "-elx" table for the
                    // first element's type. That table supplies only dimension, height and tilt,
                    // so the orientation formula never receives a default here.
                    if (!lEdit)
                    {
                        DataSet ds = new DataSet();
                        string stipo = ifcItemSelezionatiList[0].ifcType;
                        ds.ReadXml(MainForm.globalIFCFullPath + "g");
                        if (ds.Tables.Contains("variabili-" + stipo + "-elx"))
                        {
                            string dedim = ds.Tables["variabili-" + stipo + "-elx"].Rows[0]["dimensione"].ToString();
                            string dealt = ds.Tables["variabili-" + stipo + "-elx"].Rows[0]["altezza"].ToString();
                            string detilt = ds.Tables["variabili-" + stipo + "-elx"].Rows[0]["tilt"].ToString();

                            if (String.IsNullOrEmpty(voce.cFBIMDimensione))
                            {
                                voce.cFBIMDimensione = dedim;
                                mruEditDimensione.Text = dedim;
                                prelevaValoreMru(mruEditDimensione, new EventArgs());
                            }
                            if (String.IsNullOrEmpty(voce.cFBIMAltezza))
                            {
                                voce.cFBIMAltezza = dealt;
                                mruEditAltezza.Text = dealt;
                                prelevaValoreMru(mruEditAltezza, new EventArgs());
                            }
                            if (String.IsNullOrEmpty(voce.cFBIMTilt))
                            {
                                voce.cFBIMTilt = detilt;
                                mruEditTilt.Text = detilt;
                                prelevaValoreMru(mruEditTilt, new EventArgs());
                            }
                        }
                    }

                    listVociELX.Add(voce);
                };

                // Si impostano i DataBindings sui vari controlli della Form affinchè vadano a leggere sulle variabili che stanno all'interno della classe IFCCertificazione.
                iFCComputoBindingSource.DataSource = listVociELX;
                // Bindings are cleared before rebinding for the same reason as in the price-list
                // branch; labelControlListino gets no binding in this mode.
                if (lEdit)
                {
                    labelControlDescrizione.DataBindings.Clear();
                    labelControlCodiceTariffa.DataBindings.Clear();
                    labelControlPrezzo.DataBindings.Clear();
                    labelControlUnita.DataBindings.Clear();
                    mruEditDimensione.DataBindings.Clear();
                    mruEditAltezza.DataBindings.Clear();
                    mruEditTilt.DataBindings.Clear();
                    mruEditOrientamento.DataBindings.Clear();
                }
                this.labelControlDescrizione.DataBindings.Add("text", listVociELX, "cDescrizione", true);
                // The price-list labels are reused to show the certification element's identifier,
                // value and unit.
                this.labelControlCodiceTariffa.DataBindings.Add("text", listVociELX, "cIDUnicoElemento", true);
                this.labelControlPrezzo.DataBindings.Add("text", listVociELX, "cValore", true);
                this.labelControlUnita.DataBindings.Add("text", listVociELX, "cUM", true);
                this.mruEditDimensione.DataBindings.Add("text", listVociELX, "cFBIMDimensione", true);
                this.mruEditAltezza.DataBindings.Add("text", listVociELX, "cFBIMAltezza", true);
                this.mruEditTilt.DataBindings.Add("text", listVociELX, "cFBIMTilt", true);
                this.mruEditOrientamento.DataBindings.Add("text", listVociELX, "cFBIMOrientamento", true);
                this.dataNavigator1.DataSource = listVociELX;
            }

        }

        /// <summary>
        /// Acts as Next until the last entry is shown and finishes only there. It commits pending
        /// edits and saves the editors' histories. Then, for every entry and every selected
        /// element, it builds a copy whose formulas are composed with that element's values, and
        /// closes with OK.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (_ifcComputo != null)
            {
                // Until the last entry is reached, the else branch moves the navigator forward, so
                // the user passes through every entry before finishing.
                if (dataNavigator1.Position == listVoci.Count - 1)
                {
                    // EndEdit pushes values still held in the bound editors into the current entry
                    // before the entries are read below.
                    dataNavigator1.Buttons.DoClick(dataNavigator1.Buttons.EndEdit);
                    mruEditDescrizione.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUDescrizione);
                    mruEditPartiUguali.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUPartiUguali);
                    mruEditLunghezza.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRULunghezza);
                    mruEditLarghezza.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRULarghezza);
                    mruEditHPeso.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUHPeso);

                    // tuttook stays false if the loops never run, for example with no selected
                    // elements, and the dialog then stays open.
                    bool tuttook = false;
                    List<IFCComputo> listaTemp = new List<IFCComputo>();
                    foreach (IFCComputo voce in listVoci)
                    {
                        int index = 0;
                        foreach (IFCItem ifctem in ifcItemSelezionatiList)
                        {
                            IFCComputo temp = new IFCComputo();
                            // Copies every public property by name through reflection, so the copy
                            // starts as a full clone of the entry; this needs every such property
                            // to be writable on the target.
                            foreach (System.Reflection.PropertyInfo prop in voce.GetType().GetProperties())
                            {
                                temp.GetType().GetProperty(prop.Name).SetValue(temp, prop.GetValue(voce, null), null);
                            }

                            // componiFormula receives this element's token list,
                            // listKeyValues[index], so one formula typed by the user yields a
                            // separate composed formula for each element.
                            temp.cFDescrizioneMisurazione = RoutineFormule.componiFormula(voce.cFBIMDescrizioneMisurazione, listKeyValues[index]);
                            temp.cFLarghezza = RoutineFormule.componiFormula(voce.cFBIMLarghezza, listKeyValues[index]);
                            temp.cFLunghezza = RoutineFormule.componiFormula(voce.cFBIMLunghezza, listKeyValues[index]);
                            temp.cFAltezza = RoutineFormule.componiFormula(voce.cFBIMAltezza, listKeyValues[index]);
                            temp.cFPartiUguali = RoutineFormule.componiFormula(voce.cFBIMPartiUguali, listKeyValues[index]);

                            // The description is kept as composed text and is not passed to
                            // valutaFormula; the four measures are evaluated.
                            temp.cDescrizioneMisurazione = temp.cFDescrizioneMisurazione;
                            temp.cLarghezza = RoutineFormule.valutaFormula(temp.cFLarghezza);
                            temp.cLunghezza = RoutineFormule.valutaFormula(temp.cFLunghezza);
                            temp.cAltezza = RoutineFormule.valutaFormula(temp.cFAltezza);
                            temp.cPartiUguali = RoutineFormule.valutaFormula(temp.cFPartiUguali);

                            // checkFormule returns true in every case, so tuttook becomes true as
                            // soon as any element has been processed.
                            tuttook = checkFormule();

                            // The raw formulas with their tokens are stored next to the composed
                            // cF values and the evaluated values.
                            temp.cFBIMDescrizioneMisurazione = voce.cFBIMDescrizioneMisurazione;
                            temp.cFBIMPartiUguali = voce.cFBIMPartiUguali;
                            temp.cFBIMLarghezza = voce.cFBIMLarghezza;
                            temp.cFBIMLunghezza = voce.cFBIMLunghezza;
                            temp.cFBIMAltezza = voce.cFBIMAltezza;

                            // The element's tree-node text must contain "(GlobalId: ", 11
                            // characters long, followed by the 22-character IFC GlobalId. For
                            // example, in "Wall (GlobalId: 0123456789abcdefghijkl)", IndexOf gives
                            // 5, so the 22 characters starting at 16 are taken.
                            string cGlobalId = ((TreeIFCitemView)ifctem.ifcTreeView).Node.Text;
                            int posizione = cGlobalId.IndexOf("(GlobalId: ");
                            cGlobalId = cGlobalId.Substring(posizione + 11, 22);
                            temp.cOggetto = cGlobalId;
                            // Each result takes the type of its own element, not the first
                            // element's type used for defaults.
                            temp.cTipoElemento = ifctem.ifcType;

                            listaTemp.Add(temp);
                            index++;
                        }
                    }
                    if (tuttook)
                    {
                        // IFCComputoList is assigned only on success, so callers should read it
                        // only after DialogResult.OK.
                        IFCComputoList = listaTemp;
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    dataNavigator1.Buttons.DoClick(dataNavigator1.Buttons.Next);
                }
            }
            else
            {

                // Certification mode follows the same flow; its histories go to separate *_elx.xml
                // files.
                if (dataNavigator1.Position == listVociELX.Count - 1)
                {
                    dataNavigator1.Buttons.DoClick(dataNavigator1.Buttons.EndEdit);
                    mruEditDimensione.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUDimensione);
                    mruEditAltezza.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUAltezza);
                    mruEditTilt.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUTilt);
                    mruEditOrientamento.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUOrientamento);
                    bool tuttook = false;

                    List<IFCCertificazione> listaTempELX = new List<IFCCertificazione>();
                    foreach (IFCCertificazione voce in listVociELX)
                    {
                        int index = 0;
                        foreach (IFCItem ifctem in ifcItemSelezionatiList)
                        {
                            IFCCertificazione temp = new IFCCertificazione();
                            foreach (System.Reflection.PropertyInfo prop in voce.GetType().GetProperties())
                            {
                                temp.GetType().GetProperty(prop.Name).SetValue(temp, prop.GetValue(voce, null), null);
                            }

                            // Each formula is composed with this element's token list. Orientation
                            // then keeps the composed text, while the measures go through
                            // valutaFormula.
                            temp.cFDimensione = RoutineFormule.componiFormula(voce.cFBIMDimensione, listKeyValues[index]);
                            temp.cFAltezza = RoutineFormule.componiFormula(voce.cFBIMAltezza, listKeyValues[index]);
                            temp.cFTilt = RoutineFormule.componiFormula(voce.cFBIMTilt, listKeyValues[index]);
                            temp.cFOrientamento = RoutineFormule.componiFormula(voce.cFBIMOrientamento, listKeyValues[index]);

                            temp.cDimensione = RoutineFormule.valutaFormula(temp.cFDimensione);
                            temp.cAltezza = RoutineFormule.valutaFormula(temp.cFAltezza);
                            temp.cTilt = RoutineFormule.valutaFormula(temp.cFTilt);
                            temp.cOrientamento = temp.cFOrientamento;
                            tuttook = checkFormule();

                            temp.cFBIMDimensione = voce.cFBIMDimensione;
                            temp.cFBIMAltezza = voce.cFBIMAltezza;
                            temp.cFBIMTilt = voce.cFBIMTilt;
                            temp.cFBIMOrientamento = voce.cFBIMOrientamento;
                            temp.cPiano = Routine.getPianoFromCaratteristiche(_listCaratteristicheIFC[index]);

                            // Same GlobalId extraction as in the price-list branch: 22 characters
                            // after "(GlobalId: ".
                            string cGlobalId = ((TreeIFCitemView)ifctem.ifcTreeView).Node.Text;
                            int posizione = cGlobalId.IndexOf("(GlobalId: ");
                            cGlobalId = cGlobalId.Substring(posizione + 11, 22);
                            temp.cOggetto = cGlobalId;
                            temp.cTipoElemento = ifctem.ifcType;

                            listaTempELX.Add(temp);
                            index++;
                        }
                    }
                    if (tuttook)
                    {
                        IFCCertificazioneList = listaTempELX;
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    dataNavigator1.Buttons.DoClick(dataNavigator1.Buttons.Next);
                }

            }
        }

        private bool checkFormule()
        {
            return true;
        }

        /// <summary>
        /// Revalidates after a formula change. Formulas are composed with element 0's tokens only
        /// and evaluated, and "Err" marks a failure. A valid sender gets the blue border and
        /// re-enables Ok. Then every measure editor of the current mode is checked, and any failure
        /// turns red and disables Ok, so one bad field keeps Ok off whichever field changed.
        /// </summary>
        private void realTimeFormula(object sender, EventArgs e)
        {
            // Skips validation while listKeyValues holds no lists, since index 0 is read below.
            if (listKeyValues.Count > 0)
            {
                if (!RoutineFormule.valutaFormula(RoutineFormule.componiFormula((sender as MRUEdit).Text, listKeyValues[0])).Equals("Err"))
                {
                    (sender as MRUEdit).Properties.BorderStyle = BorderStyles.Simple;
                    (sender as MRUEdit).Properties.Appearance.BorderColor = Color.FromArgb(42, 138, 212);
                    (sender as MRUEdit).Properties.Appearance.Options.UseBorderColor = true;
                    buttonOk.Enabled = true;
                    calcoloRealTime();
                }
                // Only these four editors are checked in price-list mode; the description is
                // stored as text by buttonOk_Click and never evaluated.
                if (_ifcComputo != null)
                {
                    checkError(mruEditLarghezza);
                    checkError(mruEditLunghezza);
                    checkError(mruEditPartiUguali);
                    checkError(mruEditHPeso);
                }
                else
                {
                    checkError(mruEditDimensione);
                    checkError(mruEditAltezza);
                    checkError(mruEditTilt);
                    checkError(mruEditOrientamento);
                }
            }
        }

        /// <summary>
        /// Only marks failures, with a red border and Ok disabled. It never clears either, so a
        /// field that becomes valid gets its blue border back and Ok re-enabled only when that
        /// field is itself the sender of realTimeFormula.
        /// </summary>
        private void checkError(MRUEdit mruEdit)
        {
            if (RoutineFormule.valutaFormula(RoutineFormule.componiFormula(mruEdit.Text, listKeyValues[0])).Equals("Err"))
            {
                mruEdit.Properties.BorderStyle = BorderStyles.Simple;
                mruEdit.Properties.Appearance.BorderColor = Color.FromArgb(255, 0, 0);
                mruEdit.Properties.Appearance.Options.UseBorderColor = true;
                buttonOk.Enabled = false;
            }
        }

        private void calcoloRealTime()
        {
        }

        /// <summary>
        /// Handles SelectedValueChanged for all formula editors and is also called directly with
        /// default formulas. It registers the editor's tokens once for each selected element, using
        /// the element's position as index, then revalidates.
        /// </summary>
        private void prelevaValoreMru(object sender, EventArgs e)
        {
            var index = 0;
            string str = (sender as MRUEdit).Text;
            foreach (IFCItem ifctem in ifcItemSelezionatiList)
            {
                addKeyValue(str, index);
                index++;
            }
            realTimeFormula(sender, e);
        }

        /// <summary>
        /// Extracts every $Category.Key$ token from formula and records its value for element
        /// index. The balancing-group regex pops the opening $ and captures the text between the
        /// two dollars in group final; for example, "$A.x$+$B.y$" yields "A.x" and "B.y". Dollars
        /// pair from the left, so with an odd count the last $ is left unmatched.
        /// </summary>
        private void addKeyValue(string formula, int index)
        {
            if (formula.Contains("$"))
            {
                Regex regex = new Regex(@"(?<open>\$).*?(?<final-open>\$)");
                List<string> strList = regex.Matches(formula).Cast<Match>().Select(m => m.Groups["final"].Value).ToList();
                foreach (string str in strList)
                {
                    // Divide per categoria e chiave
                    var multiName = str.Split('.');
                    // Only the parts before and after the first dot are used, so a token needs at
                    // least one dot; "A.x.y" reads category A and key x.
                    string category = multiName[0];
                    string key = multiName[1];

                    // The category is looked up in the property sets first and then in the
                    // characteristics; a category in neither adds nothing, like a missing key.
                    var categoryTemp = _listIFC[index].Find(x => x.category == category);
                    if (categoryTemp == null)
                    {
                        categoryTemp = _listCaratteristicheIFC[index].Find(x => x.category == category);
                    }
                    if (categoryTemp == null)
                    {
                        continue;
                    }

                    // FirstOrDefault returns the default pair, with null key and value, when the
                    // key is absent, so comparing it with a new default pair tells whether a real
                    // entry was found; a missing key adds nothing.
                    var coppia = categoryTemp.values.FirstOrDefault(x => x.Key == key);

                    if (!coppia.Equals(new KeyValuePair<string, string>()))
                    {
                        listKeyValues[index].Add(new KeyValuePair<string, object>("$" + category + "." + key + "$", coppia.Value));
                    }

                }
            }
        }

        private void labelSostituisci_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// On Next, every editor's history is written to disk, both the price-list files and the
        /// *_elx files, whatever the mode.
        /// </summary>
        private void dataNavigator1_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == NavigatorButtonType.Next)
            {
                mruEditDescrizione.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUDescrizione);
                mruEditPartiUguali.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUPartiUguali);
                mruEditLunghezza.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRULunghezza);
                mruEditLarghezza.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRULarghezza);
                mruEditHPeso.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUHPeso);

                mruEditDimensione.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUDimensione);
                mruEditAltezza.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUAltezza);
                mruEditTilt.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUTilt);
                mruEditOrientamento.Properties.SaveItemsToXml(Settaggi.cJalvoTraDataPath + "\\" + Settaggi.cMRUOrientamento);
            }
        }

        private void labelSalvaVariabili_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the operations menu at the mouse pointer.
        /// </summary>
        private void dropDownButtonOperazioni_Click(object sender, EventArgs e)
        {
            popupMenuOperazioni.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Shows the selection dialog exported by JalvoTraECM.dll from the bin path. A positive
        /// return copies the chosen entry's fields into _ifcComputo, and popolaCampi then rebuilds
        /// entries and bindings from _ifcComputo. The menu item is enabled only when editing a
        /// price-list link, which is why popolaCampi clears bindings there. The library is finalized
        /// and released once the dialog has answered.
        /// </summary>
        private void barButtonItemSostituisciVoce_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pDllCOMPUTO = NativeMethods.LoadLibrary(Settaggi.cEuclideBinPath + "\\JalvoTraECM.dll");

            // invoco la funzione dxInizialize 
            IntPtr pAddressOfFunctionToCallInitialize = NativeMethods.GetProcAddress(pDllCOMPUTO, "dxInitialize");
            // GetDelegateForFunctionPointer wraps the export so it can be called as the delegate;
            // the delegate's signature must match the native export.
            dxInitialize ProcessInitialize = (dxInitialize)Marshal.GetDelegateForFunctionPointer(
                                        pAddressOfFunctionToCallInitialize,
                                        typeof(dxInitialize));
            ProcessInitialize();

            IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDllCOMPUTO, "ShowSelezioForm");
            ShowSelezioForm ProcessSelezioneVoce = (ShowSelezioForm)Marshal.GetDelegateForFunctionPointer(
                                        pAddressOfFunctionToCall,
                                        typeof(ShowSelezioForm));
            // All seventeen strings start empty and are passed by reference, so the native call
            // can replace them with the selected entry's fields.
            string cTipoArchivio = "";
            string cPathListino = "";
            string cCodiceVoce = "";
            string cDescrizione = "";
            string cDescrizioneBreve = "";
            string cUnita = "";
            string cPrezzo = "";
            string cFasciaPrezzo = "";
            string cPercInc = "";
            string cPercSic = "";
            string cTipoRisorsa = "";
            string cOnereSic = "";
            string cCatDPR34 = "";
            string cVoceFerro = "";
            string cNonSoggettoARibasso = "";
            string cEsplodiAnalisi = "";
            string cDescrizioneMisurazione = "";
            int nIntOk = ProcessSelezioneVoce(
        ref cTipoArchivio,
        ref cPathListino,
        ref cCodiceVoce,
        ref cDescrizione,
        ref cDescrizioneBreve,
        ref cUnita,
        ref cPrezzo,
        ref cFasciaPrezzo,
        ref cPercInc,
        ref cPercSic,
        ref cTipoRisorsa,
        ref cOnereSic,
        ref cCatDPR34,
        ref cVoceFerro,
        ref cNonSoggettoARibasso,
        ref cEsplodiAnalisi,
        ref cDescrizioneMisurazione, 6);

            IntPtr pAddressOfFunctionToCallFinalize = NativeMethods.GetProcAddress(pDllCOMPUTO, "dxFinalize");
            ((dxFinalize)Marshal.GetDelegateForFunctionPointer(pAddressOfFunctionToCallFinalize, typeof(dxFinalize)))();
            NativeMethods.FreeLibrary(pDllCOMPUTO);

            // Only a positive result updates the source; cTipoArchivio is returned but not stored.
            if (nIntOk > 0)
            {
                _ifcComputo.cPathListino = cPathListino;
                _ifcComputo.cCodiceVoce = cCodiceVoce;
                _ifcComputo.cDescrizione = cDescrizione;
                _ifcComputo.cDescrizioneBreve = cDescrizioneBreve;
                _ifcComputo.cUnita = cUnita;
                _ifcComputo.cPrezzo = cPrezzo;
                _ifcComputo.cFasciaPrezzo = cFasciaPrezzo;
                _ifcComputo.cPercInc = cPercInc;
                _ifcComputo.cPercSic = cPercSic;
                _ifcComputo.cTipoRisorsa = cTipoRisorsa;
                _ifcComputo.cOnereSic = cOnereSic;
                _ifcComputo.cCatDPR34 = cCatDPR34;
                _ifcComputo.cVoceFerro = cVoceFerro;
                _ifcComputo.cNonSoggettoARibasso = cNonSoggettoARibasso;
                _ifcComputo.cEsplodiAnalisi = cEsplodiAnalisi;
                _ifcComputo.cDescrizioneMisurazione = cDescrizioneMisurazione;
            }
            // popolaCampi runs whether or not a new entry was chosen, rebuilding the entry list
            // from _ifcComputo.
            popolaCampi();
        }

        /// <summary>
        /// Writes the current formulas as defaults into the first row of the "-ef5" (computo) or the
        /// "-elx" (certification) table for the first element's type. They go to the same file that
        /// popolaCampi reads defaults from, and into the main window's DataSet, which its next Salva
        /// writes. The table must exist with at least one row, and orientation is not written.
        /// </summary>
        private void barButtonItemSalvaVariabiliPratica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Salva le variabili di default nella pratica corrente
            DataSet ds = new DataSet();
            ds.ReadXml(MainForm.globalIFCFullPath + "g");

            ScriviVariabili(ds);

            // WriteXml rewrites the file from the whole loaded DataSet, so tables this form does
            // not touch are written back as they were read.
            ds.WriteXml(MainForm.globalIFCFullPath + "g");
            foreach (MainForm mainForm in Application.OpenForms.OfType<MainForm>())
                mainForm.AggiornaVariabili(ds);
            MessageBox.Show("Variabili di default salvate nella pratica corrente");
        }

        /// <summary>
        /// Writes the dialog's formulas into the first row of the type's "-ef5" table (computo) or
        /// "-elx" table (certification), whichever is the dialog's mode.
        /// </summary>
        private void ScriviVariabili(DataSet ds)
        {
            string stipo = ifcItemSelezionatiList[0].ifcType;
            if (_ifcComputo != null)
            {
                DataTable tEf5 = ds.Tables["variabili-" + stipo + "-ef5"];
                tEf5.Rows[0]["descrizione"] = mruEditDescrizione.Text;
                tEf5.Rows[0]["partiuguali"] = mruEditPartiUguali.Text;
                tEf5.Rows[0]["larghezza"] = mruEditLarghezza.Text;
                tEf5.Rows[0]["lunghezza"] = mruEditLunghezza.Text;
                tEf5.Rows[0]["hpeso"] = mruEditHPeso.Text;
            }
            else
            {
                DataTable tElx = ds.Tables["variabili-" + stipo + "-elx"];
                tElx.Rows[0]["dimensione"] = mruEditDimensione.Text;
                tElx.Rows[0]["altezza"] = mruEditAltezza.Text;
                tElx.Rows[0]["tilt"] = mruEditTilt.Text;
            }
        }

        /// <summary>
        /// Same as the project-level save but against impostazioni.xml in the system path.
        /// </summary>
        private void barButtonItemSalvaVariabiliGenerali_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Salva le variabili di default nelle impostazioni generali
            DataSet ds = new DataSet();
            ds.ReadXml(Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cImpostazioniFileName);

            ScriviVariabili(ds);

            ds.WriteXml(Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cImpostazioniFileName);
            MessageBox.Show("Variabili di default salvate nelle impostazioni generali correttamente");
        }

        /// <summary>
        /// Bolds nodes that have children, that is roots and categories, so they stand apart from
        /// the key/value leaves.
        /// </summary>
        private void _treeListPropertiesIfcItem_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }
    }
}

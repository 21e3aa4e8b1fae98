/*
 * Wires the ribbon, grids and context menus to the IFC viewer, the 3D renderer and two native
 * libraries loaded at start-up. ChiudiFileIFC swaps in a fresh render panel, model, viewer and
 * renderer, and reloads the link grids from a copy of xmlDataSetEF5. The two linking commands take
 * the viewer's selected items, optionally filter them by IFC type through the menu item's Tag, and
 * open a native dialog through a function pointer. CollegaComputoForm then builds the records that
 * are added to the EF5 or ELX grid. Grid edits set lDaSalvare, which FormClosing checks before it
 * finalizes and frees each library.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using System.Data;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using System.Data.SqlClient;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.Utils;

namespace JalvoTra
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Resets the form to an empty model. The property trees and the tree view are cleared, and
        /// the viewer's tree and grid handlers are detached, before the viewer is replaced. This
        /// stops the old viewer from reacting to the controls that the new viewer will bind to.
        /// </summary>
        private void ChiudiFileIFC()
        {
            _treeListPropertiesProject.Nodes.Clear();
            _treeListPropertiesIfcItem.Nodes.Clear();
            _treeView.Nodes.Clear();
            _viewer.RemoveTreeEvents();
            _viewer.RemoveGridEvents();

            // A new hidden Panel copies the old panel's location, size, anchoring, docking and
            // context menu, so that it takes the same place once it is shown.
            Panel tempPanel = new Panel();
            tempPanel.Visible = false;
            tempPanel.Location = this.panelRenderer.Location;
            tempPanel.Size = this.panelRenderer.Size;
            tempPanel.Anchor = this.panelRenderer.Anchor;
            tempPanel.Dock = this.panelRenderer.Dock;
            tempPanel.ContextMenuStrip = this.panelRenderer.ContextMenuStrip;

            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with the NonPublic and SetProperty flags.
            typeof(Panel).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty, null, tempPanel, new object[] { true });


            this.Controls.Add(tempPanel);
            // Giving the new panel the old panel's child index keeps its z-order. WinForms lays
            // out docked controls by z-order, so the docking result stays the same.
            this.Controls.SetChildIndex(tempPanel, this.Controls.GetChildIndex(this.panelRenderer));
            // The old panel is disposed only after its replacement is in the collection. The field
            // then refers to the new panel, which the renderer built below draws on.
            this.panelRenderer.Dispose();
            this.panelRenderer = tempPanel;

            // FormClosing tests _model.Model to decide whether the native libraries need
            // finalizing.
            _model = new IFCModel();

            _viewer = new TreeIFCViewer(_model, _treeView, _gridViewProject, _treeListPropertiesProject, _treeListPropertiesIfcItem, _treeListLivelli, gridViewEF5, gridViewELX);
            // The old renderer is disposed before the new one is created, so only one renderer
            // holds the model and panel at a time.
            _renderer.Dispose();
            _renderer = new SharpDXRenderer(_model, panelRenderer);
            panelRenderer.Visible = true;

            // Viewer and renderer each hold a reference to the other. Both links must be set
            // before either is used.
            _viewer.Renderer = _renderer;
            _renderer.Viewer = _viewer;

            // The grids get a copy of xmlDataSetEF5, not the set itself. Edits to xmlDataSet
            // therefore never reach xmlDataSetEF5, and every close starts again from the same
            // "elemento" table (ELX grid) and "computo" table (EF5 grid).
            xmlDataSet = xmlDataSetEF5.Copy();
            gridControlELX.DataSource = xmlDataSet.Tables["elemento"];
            gridControlEF5.DataSource = xmlDataSet.Tables["computo"];
            gridViewEF5.RefreshData();
            gridViewELX.RefreshData();


        }


        /// <summary>
        /// Loads the two native libraries from the folders found by LeggiChiaviRegistro.
        /// LoadLibrary returns a zero handle on failure. The link handlers and FormClosing compare
        /// pDll and pDllCOMPUTO with IntPtr.Zero before use.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            pDll = NativeMethods.LoadLibrary(Settaggi.cELXBinPath + @"\JalvoTraELX.dll");
            pDllCOMPUTO = NativeMethods.LoadLibrary(Settaggi.cEuclideBinPath + @"\JalvoTraECM.dll");


        }

        /// <summary>
        /// The renderer is disposed here whatever the value of disposing, while the components
        /// container is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (_renderer != null)
            {
                _renderer.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Acts only when _model.Model is nonzero. With pending changes the user picks: No closes
        /// without saving, Cancel keeps the form open, and Yes runs SalvaXML first. Without pending
        /// changes it closes straight away. On each path except Cancel, every loaded library gets
        /// dxFinalize and then FreeLibrary. The temporary folder named by the LastIFCTempPath
        /// registry value is deleted when isToBeDeleted() returns true.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_model.Model != 0)
            {

                if (lDaSalvare)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                    DialogResult result = MessageBox.Show("Il file di collegamento potrebbe non essere stato salvato." + Environment.NewLine + Environment.NewLine + "Salvare il file?", "JalvoTra", buttons);
                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        // The dxFinalize export is looked up and wrapped in a delegate.
                        // FreeLibrary comes only after the call returns, because the delegate
                        // points into that library's code.
                        if (!pDll.Equals(IntPtr.Zero))
                        {
                            //posso comunque chiudere 
                            IntPtr procDelegate = NativeMethods.GetProcAddress(pDll, "dxFinalize");
                            dxFinalize fCancella = (dxFinalize)Marshal.GetDelegateForFunctionPointer(procDelegate, typeof(dxFinalize));
                            fCancella();
                            NativeMethods.FreeLibrary(pDll);
                            // The temporary path is read from the current user's registry subkey.
                            // An empty string is used when the value is absent.
                            if (isToBeDeleted())
                                DeleteTemp(Registry.CurrentUser.OpenSubKey(Settaggi.cEuclidesubkey).GetValue(Settaggi.cLastIFCTempPath, "").ToString());
                        }

                        if (!pDllCOMPUTO.Equals(IntPtr.Zero))
                        {
                            //posso comunque chiudere 
                            IntPtr procDelegate = NativeMethods.GetProcAddress(pDllCOMPUTO, "dxFinalize");
                            dxFinalize fCancella = (dxFinalize)Marshal.GetDelegateForFunctionPointer(procDelegate, typeof(dxFinalize));
                            fCancella();
                            NativeMethods.FreeLibrary(pDllCOMPUTO);
                            if (isToBeDeleted())
                                DeleteTemp(Registry.CurrentUser.OpenSubKey(Settaggi.cEuclidesubkey).GetValue(Settaggi.cLastIFCTempPath, "").ToString());
                        }
                    }
                    else if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // Setting e.Cancel keeps the form open and leaves both libraries loaded,
                        // so a later close can still finalize them.
                        e.Cancel = true;
                    }
                    else if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Saving runs before either library is finalized.
                        SalvaXML();
                        if (!pDll.Equals(IntPtr.Zero))
                        {

                            IntPtr procDelegate = NativeMethods.GetProcAddress(pDll, "dxFinalize");
                            dxFinalize fCancella = (dxFinalize)Marshal.GetDelegateForFunctionPointer(procDelegate, typeof(dxFinalize));
                            fCancella();
                            NativeMethods.FreeLibrary(pDll);

                        }
                        if (!pDllCOMPUTO.Equals(IntPtr.Zero))
                        {
                            IntPtr procDelegate = NativeMethods.GetProcAddress(pDllCOMPUTO, "dxFinalize");
                            dxFinalize fCancella = (dxFinalize)Marshal.GetDelegateForFunctionPointer(procDelegate, typeof(dxFinalize));
                            fCancella();
                        }
                        NativeMethods.FreeLibrary(pDllCOMPUTO);
                        if (isToBeDeleted())
                            DeleteTemp(Registry.CurrentUser.OpenSubKey(Settaggi.cEuclidesubkey).GetValue(Settaggi.cLastIFCTempPath, "").ToString());
                    }
                }
                else
                {
                    // With nothing unsaved no prompt appears, and the libraries are finalized and
                    // freed at once.
                    if (!pDll.Equals(IntPtr.Zero))
                    {
                        //posso comunque chiudere 
                        IntPtr procDelegate = NativeMethods.GetProcAddress(pDll, "dxFinalize");
                        dxFinalize fCancella = (dxFinalize)Marshal.GetDelegateForFunctionPointer(procDelegate, typeof(dxFinalize));
                        fCancella();
                        NativeMethods.FreeLibrary(pDll);
                    }

                    if (!pDllCOMPUTO.Equals(IntPtr.Zero))
                    {
                        //posso comunque chiudere 
                        IntPtr procDelegate = NativeMethods.GetProcAddress(pDllCOMPUTO, "dxFinalize");
                        dxFinalize fCancella = (dxFinalize)Marshal.GetDelegateForFunctionPointer(procDelegate, typeof(dxFinalize));
                        fCancella();
                        NativeMethods.FreeLibrary(pDllCOMPUTO);
                    }
                    // Here the temporary-folder check runs once, after both libraries, whether or
                    // not either was loaded.
                    if (isToBeDeleted())
                        DeleteTemp(Registry.CurrentUser.OpenSubKey(Settaggi.cEuclidesubkey).GetValue(Settaggi.cLastIFCTempPath, "").ToString());
                }
            }
        }

        /// <summary>
        /// The renderer flag takes the toggle button's Down state as it is after the click.
        /// </summary>
        private void barButtonItemShowFaces_ItemClick(object sender, ItemClickEventArgs e)
        {
            _renderer.ShowFaces = barButtonItemShowFaces.Down;
        }

        private void barButtonItemShowWireframes_ItemClick(object sender, ItemClickEventArgs e)
        {
            _renderer.ShowWireframes = barButtonItemShowWireframes.Down;
        }

        private void barButtonItemReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            _renderer.Reset();
        }

        /// <summary>
        /// Maps an IFC type name to the element-type code sent to the native ShowPassaDato dialog.
        /// The match is exact and case-sensitive. IfcWall, IfcDoor and IfcWallStandardCase give
        /// "3"; IfcSlab and IfcRoof give "4"; IfcWindow gives "5". Any other name, such as
        /// "IfcBeam" or "ifcwall", gives "0". A null name throws NullReferenceException.
        /// </summary>
        private string GiveMeTipoNodo(string cTestoNodo)
        {


            if (cTestoNodo.Equals("IfcWall"))
                return "3";
            else if (cTestoNodo.Equals("IfcDoor"))
                return "3";
            else if (cTestoNodo.Equals("IfcSlab"))
                return "4";
            else if (cTestoNodo.Equals("IfcWindow"))
                return "5";
            else if (cTestoNodo.Equals("IfcRoof"))
                return "4";
            else if (cTestoNodo.Equals("IfcWallStandardCase"))
                return "3";
            else
                return "0";
        }

        /// <summary>
        /// The switch is found by a substring search of the whole raw command line, so "/c"
        /// anywhere in it sets lCmdLineCOMPUTO.
        /// </summary>
        private void ValutaParametriChiamata()
        {
            if (Environment.CommandLine.IndexOf("/c") > -1)
                lCmdLineCOMPUTO = true;
            else
                lCmdLineCOMPUTO = false;

            // Element 0 of GetCommandLineArgs is the program itself, so element 1 is the first
            // user argument. It is opened only when its lowercased extension is ".ifc": "Casa.IFC"
            // opens, "casa.txt" is ignored.
            string[] slParametri = Environment.GetCommandLineArgs();
            if (slParametri.Length > 1)
            {
                if (Path.GetExtension(slParametri[1]).ToLower().Equals(".ifc"))
                {
                    ApriFileIFC(slParametri[1], null);
                }
            }


        }

        private void barButtonItemSalvaCollegamenti_ItemClick(object sender, ItemClickEventArgs e)
        {
            SalvaXML();
        }

        /// <summary>
        /// Both link grids start filtered on OGGETTO equal to the literal 'nessuna selezione', so
        /// only rows carrying that value are shown.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            gridViewELX.ActiveFilterString = "[OGGETTO] = 'nessuna selezione'";
            gridViewEF5.ActiveFilterString = "[OGGETTO] = 'nessuna selezione'";

            // The levels panel is docked on top of dockPanel1 at run time with a height of 200.
            dockPanelLIVELLI.DockTo(dockPanel1, DockingStyle.Top); //Dock to NEW Location
            dockPanelLIVELLI.Height = 200;
        }

        /// <summary>
        /// Deleting rows sets lDaSalvare, so FormClosing will offer to save.
        /// </summary>
        private void btnMenuCancellaRecord_Click(object sender, EventArgs e)
        {
            gridViewELX.DeleteSelectedRows();
            lDaSalvare = true;
        }

        /// <summary>
        /// Links a price-list item, chosen in the native dialog, to the selected elements. First it
        /// clears empty EF5 rows and takes the selection, filtered by type when the menu item has a
        /// Tag. It then checks that the library is loaded and calls ShowSelezioForm. The dialog's
        /// outputs fill an IFCComputo template, and each element's properties and characteristics
        /// are gathered. CollegaComputoForm turns these into records, which are appended to the
        /// grid.
        /// </summary>
        private void toolStripMenuItemCollegaNuoveVociComputo_Click(object sender, EventArgs e)
        {
            // All of these start empty and are filled by the native dialog through ref parameters.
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
            List<IFCComputo> IFCComputoListS = new List<IFCComputo>();

            // RimuoviRecordVuoti runs on gridViewEF5 before the dialog, even when linking is later
            // abandoned.
            RimuoviRecordVuoti(gridViewEF5);

            try
            {
                // ifcItemSelezionatiList is a form field that other methods share. FindAll returns
                // a new list, so filtering never changes the viewer's own selection.
                ifcItemSelezionatiList = _viewer._selectedIfcItemList;

                // The Tag holds the IFC type text set in contextMenuStripCOMPUTO_Opening. When the
                // Tag is null the whole selection is kept.
                if ((sender as ToolStripItem).Tag != null)
                    ifcItemSelezionatiList = ifcItemSelezionatiList.FindAll(delegate (IFCItem x) { return x.ifcType == (sender as ToolStripItem).Tag.ToString(); });

                // A null path means LeggiChiaviRegistro found no folder. A zero handle means
                // LoadLibrary failed in MainForm_Load. In either case the user is told and nothing
                // changes.
                if (Settaggi.cEuclideBinPath == null || pDllCOMPUTO.Equals(IntPtr.Zero) )
                {
                    MessageBox.Show("Per collegare voci di listino o computo è necessario installare l'ultima versione di Euclide Computo & Contabilità.\n\nPer maggiori informazioni www.soltabex.example o 0123.456789");
                    return;
                }

                // If the export is missing, GetProcAddress returns zero,
                // GetDelegateForFunctionPointer throws, and the catch below shows the message.
                IntPtr procDelegate = NativeMethods.GetProcAddress(pDllCOMPUTO, "ShowSelezioForm");
                ShowSelezioForm fSelezio = (ShowSelezioForm)Marshal.GetDelegateForFunctionPointer(procDelegate, typeof(ShowSelezioForm));

                // Only a positive return leads to CollegaComputoForm. Otherwise IFCComputoListS
                // stays empty and the code after this block still runs.
                if (fSelezio(ref cTipoArchivio, ref cPathListino, ref cCodiceVoce, ref cDescrizione, ref cDescrizioneBreve, ref cUnita, ref cPrezzo, ref cFasciaPrezzo, ref cPercInc, ref cPercSic, ref cTipoRisorsa, ref cOnereSic, ref cCatDPR34, ref cVoceFerro, ref cNonSoggettoARibasso, ref cEsplodiAnalisi, ref cDescrizioneMisurazione, 1) > 0)
                {
                    IFCComputo ifcS = new IFCComputo();
                    ifcS.cPathListino = cPathListino;
                    ifcS.cCodiceVoce = cCodiceVoce;
                    ifcS.cDescrizione = cDescrizione;
                    ifcS.cDescrizioneBreve = cDescrizioneBreve;
                    ifcS.cUnita = cUnita;
                    ifcS.cPrezzo = cPrezzo;
                    ifcS.cFasciaPrezzo = cFasciaPrezzo;
                    ifcS.cPercInc = cPercInc;
                    ifcS.cPercSic = cPercSic;
                    ifcS.cTipoRisorsa = cTipoRisorsa;
                    ifcS.cOnereSic = cOnereSic;
                    ifcS.cCatDPR34 = cCatDPR34;
                    ifcS.cVoceFerro = cVoceFerro;
                    ifcS.cNonSoggettoARibasso = cNonSoggettoARibasso;
                    ifcS.cEsplodiAnalisi = cEsplodiAnalisi;
                    ifcS.cDescrizioneMisurazione = cDescrizioneMisurazione;


                    // Both lists are filled in the order of ifcItemSelezionatiList, so index i of
                    // each list refers to the same element. The instance number is passed as a
                    // string.
                    List<List<IFCProperty>> PropList = new List<List<IFCProperty>>();
                    List<List<IFCProperty>> PropListCara;
                    foreach (IFCItem ifcItemSelezionati in ifcItemSelezionatiList)
                    {
                        PropList.Add(_viewer.getPropertiesByIFC(ifcItemSelezionati.instance.ToString()));
                    }
                    PropListCara = new List<List<IFCProperty>>();
                    foreach (IFCItem ifcItemSelezionati in ifcItemSelezionatiList)
                    {
                        PropListCara.Add(_viewer.getCaratteristicheByIFC(ifcItemSelezionati.instance.ToString()));
                    }

                    CollegaComputoForm collegaComputoForm = new CollegaComputoForm(ifcS, null, ifcItemSelezionatiList, PropList, PropListCara);


                    // Any result other than OK returns without adding records or setting
                    // lDaSalvare.
                    if (collegaComputoForm.ShowDialog() == DialogResult.OK)
                    {
                        IFCComputoListS = collegaComputoForm.IFCComputoList; 
                    }
                    else
                    {
                        return;
                    }
                }

                // With an empty selection after filtering, index 0 throws, and the catch reports
                // it.
                string cIDUnicoElemento2 = ifcItemSelezionatiList[0].globalId;
                // cCodiceVoce starts as an empty string, so records are added unless the native
                // call left it null. The list passed on may be empty when the dialog returned
                // zero.
                if (cCodiceVoce != null)
                {
                    AggiungiRecordComputoSelezionati(IFCComputoListS);

                    // When the form flag lAggiungiNONSelezionati is set, the same records and the
                    // item code also go to AggiungiRecordComputoNonSelezionati.
                    if (lAggiungiNONSelezionati)
                    {
                        AggiungiRecordComputoNonSelezionati(IFCComputoListS, cCodiceVoce);
                    }
                    lDaSalvare = true;
                }
            }
            catch (Exception see)
            {
                // Every failure in the handler, native or managed, is reported in a message box,
                // and the grids keep the rows added up to that point.
                MessageBox.Show(see.Message);
            }
        }

        /// <summary>
        /// Links an element to an energy-performance record and follows the same flow as the
        /// price-list handler. It returns early in two cases: when called from
        /// btnMenuCollegaRecords with more than one element selected, or when the element property
        /// tree has no nodes.
        /// </summary>
        private void collegaAEuclideCertificazioneEnergeticaToolStripMenuItem_ItemClick(object sender, EventArgs e)
        {
            if ((sender == btnMenuCollegaRecords && _viewer._selectedIfcItemList.Count > 1) | _treeListPropertiesIfcItem.AllNodesCount == 0)
                return;
            // cTipoArchivio goes into the native dialog as "2", and the dialog may overwrite it
            // through the ref parameter.
            string cTipoArchivio = "2";
            string cPathListino = "";
            string cTipoElemento = "";
            string cIDUnicoElemento = "";
            string cValore = "";
            string cTipoValore = "";
            string cUM = "";
            string cDescrizione = "";
            List<IFCCertificazione> IFCcertiListS = new List<IFCCertificazione>();

            // Empty rows are cleared from the ELX grid before linking starts.
            RimuoviRecordVuoti(gridViewELX);

            try
            {
                ifcItemSelezionatiList = _viewer._selectedIfcItemList;

                if ((sender as ToolStripItem).Tag != null)
                    ifcItemSelezionatiList = ifcItemSelezionatiList.FindAll(delegate (IFCItem x) { return x.ifcType == (sender as ToolStripItem).Tag.ToString(); });

                // The type code comes from the first filtered element and is computed before the
                // library check. An empty list throws here and is caught below.
                cTipoElemento = GiveMeTipoNodo(ifcItemSelezionatiList[0].ifcType) ;

                if (Settaggi.cELXBinPath == null || pDll.Equals(IntPtr.Zero))
                {
                    MessageBox.Show("Per collegare elementi per il calcolo della prestazione energetica è necessario installare l'ultima versione di Euclide Certificaizone Energetica.\n\nPer maggiori informazioni www.soltabex.example o 0123.456789");
                    return;
                }
                IntPtr procDelegate = NativeMethods.GetProcAddress(pDll, "ShowPassaDato");
                ShowPassaDato fPassaDato = (ShowPassaDato)Marshal.GetDelegateForFunctionPointer(procDelegate, typeof(ShowPassaDato));
                // The return value of ShowPassaDato is not used. Whether linking continues depends
                // only on cIDUnicoElemento being non-null.
                fPassaDato(ref cTipoArchivio, ref cPathListino, ref cTipoElemento, ref cIDUnicoElemento, ref cValore, ref cTipoValore, ref cUM, ref cDescrizione);

                // The template record's object is the GlobalId of the first selected element.
                string cOggetto = ifcItemSelezionatiList[0].globalId;
                
                if(cIDUnicoElemento!=null)
                {
                    IFCCertificazione IFCcertiS = new IFCCertificazione();

                    IFCcertiS.cTipoArchivio = cTipoArchivio;
                    IFCcertiS.cFullFileName = cPathListino;
                    IFCcertiS.cTipoElemento = cTipoElemento;
                    IFCcertiS.cIDUnicoElemento = cIDUnicoElemento;
                    IFCcertiS.cValore = cValore;
                    IFCcertiS.cTipoValore = cTipoValore;
                    IFCcertiS.cUM = cUM;
                    IFCcertiS.cDescrizione = cDescrizione;
                    IFCcertiS.cOggetto = cOggetto;
                    // The floor comes from the first element's characteristics through
                    // Routine.getPianoFromCaratteristiche.
                    IFCcertiS.cPiano = Routine.getPianoFromCaratteristiche(_viewer.getCaratteristicheByIFC(ifcItemSelezionatiList[0].instance.ToString()));

                    List<List<IFCProperty>> PropList = new List<List<IFCProperty>>();
                    List<List<IFCProperty>> PropListCara;
                    foreach (IFCItem ifcItemSelezionati in ifcItemSelezionatiList)
                    {
                        PropList.Add(_viewer.getPropertiesByIFC(ifcItemSelezionati.instance.ToString()));
                    }
                    PropListCara = new List<List<IFCProperty>>();
                    foreach (IFCItem ifcItemSelezionati in ifcItemSelezionatiList)
                    {
                        PropListCara.Add(_viewer.getCaratteristicheByIFC(ifcItemSelezionati.instance.ToString()));
                    }

                    // Here the form gets the certification template and null for the price-list
                    // one, the reverse of the other handler.
                    CollegaComputoForm collegaComputoForm = new CollegaComputoForm(null, IFCcertiS, ifcItemSelezionatiList, PropList, PropListCara);
                    if (collegaComputoForm.ShowDialog() == DialogResult.OK)
                    {
                        IFCcertiListS = collegaComputoForm.IFCCertificazioneList; 
                    }
                    else
                    {
                        return;
                    }

                    lDaSalvare = true;
                }
                // This point is reached only after the dialog returned OK, or with a null
                // cIDUnicoElemento, in which case nothing is added.
                if (cIDUnicoElemento != null)
                {
                    AggiungiRecordCertificazioneSelezionati(IFCcertiListS);

                    if (lAggiungiNONSelezionati)
                    {
                        AggiungiRecordCertificazioneNonSelezionati(IFCcertiListS, cIDUnicoElemento);
                    }

                    lDaSalvare = true;
                }
            }
            catch (Exception see)
            {
                MessageBox.Show(see.Message);
            }
        }

        /// <summary>
        /// The row context menu reuses the link handler. The sender check at its start limits this
        /// path to a single selected element.
        /// </summary>
        private void btnMenuCollegaRecords_Click(object sender, EventArgs e)
        {
            collegaAEuclideCertificazioneEnergeticaToolStripMenuItem_ItemClick(sender, e);
        }

        /// <summary>
        /// Any cell edit in the ELX grid marks the link file as unsaved.
        /// </summary>
        private void gridViewELX_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            lDaSalvare = true;
        }

        private void btnMenuSalvaXML_Click(object sender, EventArgs e)
        {
            SalvaXML();
        }

        /// <summary>
        /// RefreshDataSource reloads the grid from its bound "elemento" table.
        /// </summary>
        private void btnMenuRefreshGrid_Click(object sender, EventArgs e)
        {
            gridControlELX.RefreshDataSource();
        }

        private void toolStripMenuCANCELLACOMPUTO_Click(object sender, EventArgs e)
        {
            gridViewEF5.DeleteSelectedRows();
            lDaSalvare = true;
        }

        private void toolStripMenuREFRESHCOMPUTO_Click(object sender, EventArgs e)
        {
            gridControlEF5.RefreshDataSource();
        }

        /// <summary>
        /// Supplies images for three unbound columns, each from a boolean column of the same source
        /// row. visibleImage uses visible: true gives image 1, false gives 0. ef5Image uses ef5: 9
        /// or 11. elxImage uses elx: 10 or 11. bool.Parse accepts only "True" or "False", ignoring
        /// case, so a DBNull cell, whose text is empty, throws.
        /// </summary>
        private void _gridViewProject_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "visibleImage")
            {
                Image immagine;
                // The value is read by ListSourceRowIndex, so it comes from the bound data row
                // even when the grid is sorted or filtered.
                bool enableVisible = bool.Parse(_gridViewProject.GetListSourceRowCellValue(e.ListSourceRowIndex, _gridViewProject.Columns["visible"]).ToString());

                if (enableVisible)
                    immagine = imageCollectionProject.Images[1];
                else
                    immagine = imageCollectionProject.Images[0];

                e.Value = immagine;
            }

            if (e.Column.FieldName == "ef5Image")
            {
                Image immagine;
                bool enableVisible = bool.Parse(_gridViewProject.GetListSourceRowCellValue(e.ListSourceRowIndex, _gridViewProject.Columns["ef5"]).ToString());

                if (enableVisible)
                    immagine = imageCollectionProject.Images[9];
                else
                    immagine = imageCollectionProject.Images[11];

                e.Value = immagine;
            }

            if (e.Column.FieldName == "elxImage")
            {
                Image immagine;
                bool enableVisible = bool.Parse(_gridViewProject.GetListSourceRowCellValue(e.ListSourceRowIndex, _gridViewProject.Columns["elx"]).ToString());

                if (enableVisible)
                    immagine = imageCollectionProject.Images[10];
                else
                    immagine = imageCollectionProject.Images[11];

                e.Value = immagine;
            }
        }

        /// <summary>
        /// Each click rotates by a fixed 90 degrees; the left button passes the negative value.
        /// </summary>
        private void barButtonItemRotateRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            _renderer.Rotate(90.0f);
        }

        private void barButtonItemRotateLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            _renderer.Rotate(-90.0f);
        }

        private void barButtonItemZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Zoom steps are 0.1 per click; zooming out passes the negative step.
            _renderer.Zoom(-0.1f);
        }

        private void barButtonItemZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            _renderer.Zoom(0.1f);
        }

        /// <summary>
        /// Pressing the toggle switches to the 2D view, and releasing it calls Reset to restore the
        /// default view.
        /// </summary>
        private void barButtonItem2D_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barButtonItem2D.Down)
                _renderer.view2D();
            else
                _renderer.Reset();
        }

        private void usaQuestaProprietàComeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Registry.GetValue returns null when the key is missing and the given default when only
        /// the value is missing. Directory.Exists returns false for null, "" or a folder that does
        /// not exist, and in those cases the path is set to null, which the link handlers test. The
        /// JalvoTra paths are not checked. The two address values fall back to built-in defaults
        /// when absent.
        /// </summary>
        private void LeggiChiaviRegistro()
        {
            Settaggi.cEuclideBinPath = (string)Registry.GetValue(Settaggi.cEuclidekeyName, "BinPath", "");
            if (!Directory.Exists(Settaggi.cEuclideBinPath))
                Settaggi.cEuclideBinPath = null;

            Settaggi.cELXBinPath = (string)Registry.GetValue(Settaggi.cELXkeyName, "BinPath", "");
            if (!Directory.Exists(Settaggi.cELXBinPath))
                Settaggi.cELXBinPath = null;


            Settaggi.cJalvoTraDataPath = (string)Registry.GetValue(Settaggi.cIFCkeyName, "DataPath", "");
            Settaggi.cJalvoTraSystemPath = (string)Registry.GetValue(Settaggi.cIFCkeyName, "SystemPath", "");
            Settaggi.cJalvoTraBinPath = (string)Registry.GetValue(Settaggi.cIFCkeyName, "BinPath", "");
            Settaggi.cJalvoTraUpdateUrl = (string)Registry.GetValue(Settaggi.cIFCkeyName, "UpdateUrl", null) ?? "https://updates.example";
            Settaggi.cJalvoTraFaqUrl = (string)Registry.GetValue(Settaggi.cIFCkeyName, "FaqUrl", null) ?? "https://www.faqportal.example";
        }


        /// <summary>
        /// Appends one row to the grid view passed in, which shadows the field of the same name.
        /// Each argument goes into the column of the same name, and SELEZIONATO takes a bool. Every
        /// column name must exist in the bound table.
        /// </summary>
        private void AggiungiRecordCOMPUTO(DevExpress.XtraGrid.Views.Grid.GridView gridViewEF5,
                        string cRigheTipoArchivio,
                        string cRighecPathListino,
                        string cRighecCodiceVoce,
                        string cRighecDescrizione,
                        string cRighecDescrizioneBreve,
                        string cRighecUnita,
                        string cRighecPrezzo,
                        string cRighecFasciaPrezzo,
                        string cRighecPercInc,
                        string cRighecPercSic,
                        string cRighecTipoRisorsa,
                        string cRighecOnereSic,
                        string cRighecCatDPR34,
                        string cRighecVoceFerro,
                        string cRighecNonSoggettoARibasso,
                        string cRighecEsplodiAnalisi,
                        string cRighecDescrizioneMisurazione,
                        string cTipoElemento,
                        string cOggetto,
                        string cPartiUguali,
                        string cLunghezza,
                        string cLarghezza,
                        string cAltezza,
                        string cFPartiUguali,
                        string cFLunghezza,
                        string cFLarghezza,
                        string cFAltezza,
                        string cFBIMPartiUguali,
                        string cFBIMLunghezza,
                        string cFBIMLarghezza,
                        string cFBIMAltezza,
                        string cFDescrizioneMisurazione,
                        string cFBIMDescrizioneMisurazione,
                        bool lSelezionato)
        {

            // AddNewRow focuses the new row, so each SetFocusedRowCellValue writes into it.
            // UpdateCurrentRow then commits the row to the data source.
            gridViewEF5.AddNewRow();
            gridViewEF5.SetFocusedRowCellValue("TIPOARCHIVIO", cRigheTipoArchivio);
            gridViewEF5.SetFocusedRowCellValue("FULLFILENAME", cRighecPathListino);
            gridViewEF5.SetFocusedRowCellValue("CODICETARIFFA", cRighecCodiceVoce);
            gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEESTESA", cRighecDescrizione);
            gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEBREVE", cRighecDescrizioneBreve);
            gridViewEF5.SetFocusedRowCellValue("UNITA", cRighecUnita);
            gridViewEF5.SetFocusedRowCellValue("PREZZO", cRighecPrezzo);
            gridViewEF5.SetFocusedRowCellValue("FASCIAPREZZO", cRighecFasciaPrezzo);
            gridViewEF5.SetFocusedRowCellValue("PERCINC", cRighecPercInc);
            gridViewEF5.SetFocusedRowCellValue("PERCSIC", cRighecPercSic);
            gridViewEF5.SetFocusedRowCellValue("TIPORISORSA", cRighecTipoRisorsa);
            gridViewEF5.SetFocusedRowCellValue("ONERESIC", cRighecOnereSic);
            gridViewEF5.SetFocusedRowCellValue("CATDPR34", cRighecCatDPR34);
            gridViewEF5.SetFocusedRowCellValue("VOCEFERRO", cRighecVoceFerro);
            gridViewEF5.SetFocusedRowCellValue("NONSOGGETTOARIBASSO", cRighecNonSoggettoARibasso);
            gridViewEF5.SetFocusedRowCellValue("ESPLODIANALISI", cRighecEsplodiAnalisi);
            gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEMISURAZIONE", cRighecDescrizioneMisurazione);
            gridViewEF5.SetFocusedRowCellValue("TIPOELEMENTO", cTipoElemento);
            gridViewEF5.SetFocusedRowCellValue("OGGETTO", cOggetto);
            gridViewEF5.SetFocusedRowCellValue("PARTIUGUALI", cPartiUguali);
            gridViewEF5.SetFocusedRowCellValue("LUNGHEZZA", cLunghezza);
            gridViewEF5.SetFocusedRowCellValue("LARGHEZZA", cLarghezza);
            gridViewEF5.SetFocusedRowCellValue("ALTEZZA", cAltezza);
            gridViewEF5.SetFocusedRowCellValue("FPARTIUGUALI", cFPartiUguali);
            gridViewEF5.SetFocusedRowCellValue("FLUNGHEZZA", cFLunghezza);
            gridViewEF5.SetFocusedRowCellValue("FLARGHEZZA", cFLarghezza);
            gridViewEF5.SetFocusedRowCellValue("FALTEZZA", cFAltezza);
            gridViewEF5.SetFocusedRowCellValue("FBIMPARTIUGUALI", cFBIMPartiUguali);
            gridViewEF5.SetFocusedRowCellValue("FBIMLUNGHEZZA", cFBIMLunghezza);
            gridViewEF5.SetFocusedRowCellValue("FBIMLARGHEZZA", cFBIMLarghezza);
            gridViewEF5.SetFocusedRowCellValue("FBIMALTEZZA", cFBIMAltezza);
            gridViewEF5.SetFocusedRowCellValue("SELEZIONATO", lSelezionato);
            gridViewEF5.SetFocusedRowCellValue("FDESCRIZIONEMISURAZIONE", cFDescrizioneMisurazione);
            gridViewEF5.SetFocusedRowCellValue("FBIMDESCRIZIONEMISURAZIONE", cFBIMDescrizioneMisurazione);
            gridViewEF5.UpdateCurrentRow();


        }

        private void AggiungiAElementiNONSelezionati()
        {
        }

        /// <summary>
        /// Rebuilds the submenu each time the menu opens. With one element or none selected, the
        /// submenu is removed, so clicking the entry itself links the whole selection. With
        /// several, one sub-item is created for each child of the property tree's first node, and
        /// its treeListColumn1 text becomes both label and Tag. The click handler uses that Tag as
        /// the IFC type filter. This branch needs the tree to have a first node.
        /// </summary>
        private void contextMenuStripCOMPUTO_Opening(object sender, CancelEventArgs e)
        {
            if (_viewer._selectedIfcItemList.Count <= 1)
            {
                if (toolStripMenuItemCollegaNuoveVociComputo.HasDropDownItems)
                    toolStripMenuItemCollegaNuoveVociComputo.DropDownItems.Clear();
            }
            else
            {
                // Clearing first stops items and their handlers from piling up across openings.
                toolStripMenuItemCollegaNuoveVociComputo.DropDownItems.Clear();


                foreach (TreeListNode nodoSingolaCaratteristica in _treeListPropertiesIfcItem.Nodes[0].Nodes)
                {
                    ToolStripItem projectToolStripMenuItem = new ToolStripMenuItem();
                    projectToolStripMenuItem.Text = nodoSingolaCaratteristica.GetDisplayText("treeListColumn1");
                    projectToolStripMenuItem.Click += new EventHandler(item_ClickComputo);
                    projectToolStripMenuItem.Tag = nodoSingolaCaratteristica.GetDisplayText("treeListColumn1");
                    toolStripMenuItemCollegaNuoveVociComputo.DropDownItems.Add(projectToolStripMenuItem);

                }
            }
            // The edit entries are enabled only when the EF5 grid has rows.
            tsMenuModificaSingolaECM.Enabled = gridViewEF5.RowCount > 0;
            tsMenuModificaMultiplaECM.Enabled = gridViewEF5.RowCount > 0;
        }

        /// <summary>
        /// The sub-item is passed on as sender, so its Tag filters the selection in the link
        /// handler.
        /// </summary>
        private void item_ClickComputo(object sender, EventArgs e)
        {
            toolStripMenuItemCollegaNuoveVociComputo_Click(sender, e);
        }
    }
}

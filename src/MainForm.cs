/*
 * Opens IFC building models in a ribbon window with a 3D view and a set of linked data grids. The
 * constructor creates one IFCModel and shares it with a tree/grid viewer and a SharpDX renderer,
 * and it links the viewer and the renderer to each other. It then loads a template XML dataset
 * from the system folder and binds its "elemento" and "computo" tables to the ELX and EF5 grids.
 * Opening a file goes through ApriFileIFC, which picks a file, closes any model already loaded,
 * loads the new one and enables the ribbon groups. It then fills xmlDataSet from the ".ifcg" file
 * stored beside the IFC file, creating that file first if it is missing. ApriFileIFC relies on
 * globalFileName, the two native library handles and the shared model that the rest of the form
 * also uses.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Data;
using System.Windows;
using DevExpress.XtraGrid;
using System.Drawing;
using DevExpress.XtraSplashScreen;
using System.Linq;

namespace JalvoTra
{
	/// <summary>
	/// Main Windows Form
	/// </summary>
	public partial class MainForm : RibbonForm
    {  
        public bool lDaSalvare = false;
		/// <summary>
		/// The single model instance that both the viewer and the renderer receive in the
		/// constructor; ApriFileIFC compares its Model value with 0 to tell whether a file is
		/// already loaded.
		/// </summary>
		private IFCModel _model;
		private IIFCRenderer _renderer;
		private IIFCViewer _viewer;
		/// <summary>
		/// Set only after a successful load, to the full path of the opened IFC file; a failed load
		/// leaves the previous value in place.
		/// </summary>
		public static string globalIFCFullPath { get; set; }
		private List<IFCItem> ifcItemSelezionatiList { get; set; }
        private bool lCmdLineCOMPUTO;


        /// <summary>
        /// Starts as white, assigned in the constructor after the grids are bound.
        /// </summary>
        public static SharpDX.Color panelColor { get; set; }

        public static DataRow dataRowAnteprima { get; set; }

        /// <summary>
        /// Filled first from the template model file in the system folder, then from each opened
        /// ".ifcg" file; both gridControlELX and gridControlEF5 are bound to tables of this
        /// dataset.
        /// </summary>
        DataSet xmlDataSet = new DataSet("XML DataSet");
		/// <summary>
		/// Read from the same template file as xmlDataSet in the constructor.
		/// </summary>
		DataSet xmlDataSetEF5 = new DataSet("XML DataSet");

        /// <summary>
        /// IFC full path minus its last four characters, used as the base name of the ".ifcg" file;
        /// reset to an empty string when a load fails, as at startup.
        /// </summary>
        public string globalFileName = "";
        private bool lAggiungiNONSelezionati = true;
        Rectangle emptyGridTextBounds;
		string emptyGridText = "Nessuna voce collegata";
        /// <summary>
        /// Native module handle paired with Settaggi.cELXBinPath; when it is not IntPtr.Zero,
        /// ApriFileIFC calls its "dxInitialize" export after every successful load.
        /// </summary>
        private IntPtr pDll;
        /// <summary>
        /// Native module handle paired with Settaggi.cEuclideBinPath, used the same way as pDll for
        /// its own "dxInitialize" export.
        /// </summary>
        private IntPtr pDllCOMPUTO;


        int offsetFromTop = 10;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private RibbonControl ribbonControl;
        private RibbonStatusBar ribbonStatusBar;
        private SkinRibbonGalleryBarItem skinRibbonGalleryBarItem;
        private BarButtonItem barButtonItemApri;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private PanelControl panelControl1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private PanelControl panelControl4;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private PanelControl panelControl3;
        private System.Windows.Forms.ImageList ilTreeIcons;
        private GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridViewProject;
        private GridColumn gridColumnIfcType;
        private GridColumn gridColumnIfcName;
        private GridColumn gridColumnInstance;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroupGENERALE;
        private RibbonPageGroup ribbonPageGroupNavigation;
        private RibbonPage ribbonPage;
        private BarButtonItem barButtonItemSelezione;
        private BarButtonItem barButtonItemShowFaces;
        private RibbonPageGroup ribbonPageGroupVISTA;
        private BarButtonItem barButtonItemShowWireframes;
        private BarButtonItem barButtonItemReset;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroupCERTIFICAZIONE;
        private DevExpress.XtraBars.Navigation.TabPane tabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private TreeList _treeListPropertiesProject;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private TreeList _treeListPropertiesIfcItem;
        private TreeListColumn treeListColumn3;
        private TreeListColumn treeListColumn4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private SplitContainerControl splitContainerControl1;
        private GridControl gridControlELX;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewELX;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gcElxIDUNICOELEMENTO;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCERTIFICAZIONE;
        private System.Windows.Forms.ToolStripTextBox txtMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem btnMenuCancellaRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem btnMenuCollegaRecords;
        private System.Windows.Forms.ToolStripMenuItem btnMenuSalvaXML;
        private System.Windows.Forms.ToolStripMenuItem btnMenuRefreshGrid;
        private System.Windows.Forms.ImageList ilGridProject;
        private GridColumn gridColumnVisibileImage;
        private DevExpress.Utils.ImageCollection imageCollectionProject;
        private GridColumn gridColumnVisibile;
        private BarButtonItem barButtonItemRotateRight;
        private BarButtonItem barButtonItemRotateLeft;
        private BarButtonItem barButtonItemZoomOut;
        private BarButtonItem barButtonItemZoomIn;
        private System.Windows.Forms.Panel panelRenderer;
        private GridControl gridControlEF5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEF5;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private GridColumn gridColumn67;
        private GridColumn gridColumn68;
        private GridColumn gridColumn69;
        private GridColumn gridColumn70;
        private GridColumn gridColumn71;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private GridColumn gridColumn76;
        private GridColumn gridColumn77;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCOMPUTO;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuCANCELLACOMPUTO;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCollegaNuoveVociComputo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSALVACOMPUTO;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuREFRESHCOMPUTO;
        private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private GridColumn FPARTIUGUALI;
        private GridColumn FLUNGHEZZA;
        private GridColumn FLARGHEZZA;
        private GridColumn FALTEZZA;
        private GridColumn FBIMPARTIUGUALI;
        private GridColumn FBIMLUNGHEZZA;
        private GridColumn FBIMLARGHEZZA;
        private GridColumn FBIMALTEZZA;
        private GridColumn SELEZIONATO;
        private GridColumn DESCRIZIONEESTESA;
        private GridColumn DESCRIZIONEBREVE;
        private GridColumn FASCIAPREZZO;
        private GridColumn PERCINC;
        private GridColumn PERCSIC;
        private GridColumn TIPORISORSA;
        private GridColumn ONERESIC;
        private GridColumn CATDPR34;
        private GridColumn VOCEFERRO;
        private GridColumn NONSOGGETTOARIBASSO;
        private GridColumn ESPLODIANALISI;
        private GridColumn DESCRIZIONEMISURAZIONE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarButtonItem barButtonItemEF5;
        private RibbonPageGroup ribbonPageGroupCOMPUTO;
        private BarButtonItem barButtonItemELX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsMenuModificaSingolaECM;
        private System.Windows.Forms.ToolStripMenuItem tsMenuModificaMultiplaECM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private GridColumn FBIMDESCRIZIONEMISURAZIONE;
        private GridColumn FDESCRIZIONEMISURAZIONE;
        private BarButtonItem barButtonItemSalva;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettaSelezionato;
        private BarButtonItem barButtonItemCancellaRecord;
        private BarButtonItem barButtonItemSettaSelezionato;
        private BarButtonItem barButtonItemCollegaNuoveVociComputo;
        private System.Windows.Forms.ToolStripMenuItem btnMenuAssegnaOrientamento;
        private System.Windows.Forms.ToolStripMenuItem nordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nordEstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sudEstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sudToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sudOvestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ovestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nordOvestToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private GridColumn gcElxDESCRIZIONE;
        private GridColumn FDescrizione;
        private GridColumn FDIMENSIONE;
        private GridColumn FALTEZZAgridColumn;
        private GridColumn FTILTgridColumn;
        private GridColumn FBIMDESCRIZIONEgridColumn;
        private GridColumn FBIMDIMENSIONEgridColumn;
        private GridColumn FBIMALTEZZAgridColumn;
        private GridColumn FBIMTILTgridColumn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCollegaVociComputoGiaAssociate;
        private BarButtonItem barButtonItemCollegaVociComputoGiaAssociate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelezionaTutto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsMenuModificaMultiplaELX;
        private System.Windows.Forms.ToolStripMenuItem tsMenuModificaSingolaELX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private GridColumn gcElxSELEZIONATO;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEspandiEF5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRiduciEF5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelezionaTuttoELX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEspandiELX;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRiduciELX;
        private GridColumn gcElxFORIENTAMENTO;
        private GridColumn gcElxFBIMORIENTAMENTO;
        private System.Windows.Forms.ToolStripMenuItem divisorioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tSMenuItemSettaSelezionatoELX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private BackstageViewControl backstageViewControl1;
        private BackstageViewClientControl backstageViewClientControl1;
        private BackstageViewTabItem backstageViewTabItemApri;
        private BackstageViewButtonItem backstageViewButtonItemSalva;
        private BackstageViewButtonItem backstageViewButtonItemSalvaConNome;
        private BackstageViewButtonItem backstageViewButtonItemEsci;
        private RecentItemControl recentItemControl1;
        private RecentStackPanel recentStackPanel2;
        private RecentStackPanel recentStackPanel1;
        private RecentTabItem recentTabItemDocumentiRecenti;
        private RecentStackPanel recentStackPanel3;
        private RecentTabItem recentTabItemCartellaDati;
        private RecentTabItem recentTabItemComputer;
        private RecentStackPanel recentStackPanel5;
        private BarButtonItem barButtonItemAbout;
        private BarButtonItem barButtonItemCollegaNuoveVociCertificazione;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItemCancellaRecordCertificazione;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItemSettaSelezionatoCertificazione;
        private BarButtonItem barButtonItemModificaCollegamentoComputo;
        private BarButtonItem barButtonItemModificaCollegamentiTipo;
        private BarButtonItem barButtonItemHelp;
        private RibbonPageGroup ribbonPageGroup4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPROJECT;
        private System.Windows.Forms.ToolStripMenuItem visualizzaTuttiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nascondiTuttiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizzaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPANELRENEDERER;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOrientamento;
        private System.Windows.Forms.ToolStripMenuItem nordToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nordEstToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem estToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sudEstToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sudToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sudOvestToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ovestToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nordOvestToolStripMenuItem1;
        private BarButtonItem barButtonItem2D;
        private BarButtonItem barButtonItemIMPOSTAZIONI;
        private RibbonPageGroup ribbonPageGroupPERSONALIZZA;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelLIVELLI;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private TreeList _treeListLivelli;
        private TreeListColumn treeListColumn5;
        private TreeListColumn instance;
        private BarButtonItem barButtonItemShowLivelli;
        private BarButtonItem barButtonItemRaggruppa;
        private BarButtonItem barButtonItemUPDATE;
        private RibbonPageGroup ribbonPageGroupUTILITA;
        private GridColumn gridColumnEF5;
        private GridColumn gridColumnEF5Image;
        private GridColumn gridColumnELX;
        private GridColumn gridColumnELXImage;
        private BarButtonItem barButtonItemFAQ;
        private PopupMenu popupMenu1;
        private PopupMenu popupMenuFAQ;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarEditItem barEditItem1;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private BarStaticItem barStaticItemCaricamento;
        private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar2;
        private BarButtonItem barButtonItemScatta;
        private SearchControl searchControlProject;
        private BarButtonItem barButtonItem6;
        private PopupMenu popupMenuPanelColor;
        private BarButtonItem barButtonItemPanelColorWhite;
        private BarCheckItem barCheckItemPanelColorWhite;
        private BarCheckItem barCheckItemPanelColorBlack;
        private BarCheckItem barCheckItemPanelColorGrey;
        private BarCheckItem barCheckItemPanelColorCeleste;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelFiltri;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private ComboBoxEdit comboBoxEditFilterSoftware;
        private ComboBoxEdit comboBoxEditFilterVoci;
        private SimpleButton simpleButtonFilterClear;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelDEBUG;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private System.Windows.Forms.TreeView _treeView;
        private GridColumn gcElxPIANO;
        private SplashScreenManager splashScreenManager1;


        /// <summary>
        /// Wires the model, viewer and renderer together, then loads the template data and binds
        /// the grids; any exception stops the remaining steps and is shown only as a message box,
        /// and the form is still created.
        /// </summary>
        public MainForm()
		{
			// Must run first, because every following line uses controls that it creates.
			this.InitializeComponent();
            try
            {
                // The renderer panel starts hidden, but it is still handed to SharpDXRenderer
                // below.
                panelRenderer.Visible = false;

                dockPanelFiltri.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                
                // The model is created before the viewer and the renderer because both
                // constructors take it.
                this._model = new IFCModel();

                // The viewer gets the debug tree, the project grid, both property tree lists, the
                // levels tree and the EF5/ELX grid views, so it can fill all of them from the
                // model.
                this._viewer = new TreeIFCViewer(_model, _treeView, _gridViewProject, _treeListPropertiesProject, _treeListPropertiesIfcItem, _treeListLivelli, gridViewEF5, gridViewELX);
                this._renderer = new SharpDXRenderer(_model, panelRenderer);
                

                // The cross-links are set only after both objects exist, since each one refers to
                // the other.
                this._viewer.Renderer = _renderer;
                this._renderer.Viewer = _viewer;
				// Runs before any Settaggi path is used in the lines below.
				this.LeggiChiaviRegistro();

                // Loads the template XML from the system folder, which gives the grids their
                // tables before any IFC file is opened.
                xmlDataSet.ReadXml(Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cModelFileName);

                // The ELX grid shows the "elemento" table; ApriFileIFC later calls
                // RefreshDataSource on this binding instead of binding it again.
                gridControlELX.DataSource = xmlDataSet.Tables["elemento"];

                xmlDataSetEF5.ReadXml(Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cModelFileName);

                // The EF5 grid is bound to the "computo" table of xmlDataSet.
                gridControlEF5.DataSource = xmlDataSet.Tables["computo"];
                panelColor = SharpDX.Color.White;

                // Runs last, once the model, viewer, renderer, grids and panel colour are all in
                // place.
                ValutaParametriChiamata();

            }
            catch (Exception err)
            {
                // The exception is not rethrown, so a failure here leaves the later constructor
                // steps undone without stopping the form.
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
        }

		/// <summary>
		/// bool indicating false
		/// </summary>
		public bool False { get; private set; }

		/// <summary>
		/// Handles click events e.g Buttons, Links etc
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barButtonItemApri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // A null file name makes ApriFileIFC show the open dialog, and a null directory gives
            // the dialog no initial folder.
            ApriFileIFC(null, null);
        }

        // Open the file via a dialog
        private void recentTabItemCartellaDati_ItemClick(object sender, DevExpress.XtraBars.Ribbon.RecentItemEventArgs e)
        {
            // Opens the dialog in the data folder; the backstage view closes whether or not a file
            // was chosen, because ApriFileIFC simply returns on cancel.
            ApriFileIFC(null, Settaggi.cJalvoTraDataPath);
            backstageViewControl1.Close();
        }
        private void recentTabItemComputer_ItemClick(object sender, DevExpress.XtraBars.Ribbon.RecentItemEventArgs e)
        {
            // Same as the data-folder entry but with no initial folder.
            ApriFileIFC(null, null);
            backstageViewControl1.Close();

        }


        /// <summary>
        /// Loads an IFC file in a fixed order: pick the file, unload the old model, load and enable
        /// the UI, initialise the native modules, then read or create the ".ifcg" data and link
        /// records; fileName null means ask the user, and directory is used only by the dialog.
        /// </summary>
        private void ApriFileIFC(string fileName, string directory)
        {
            //Apre la finestra dialog se non è già stata selezionato il file
            if (fileName == null)
            {
                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                ofd.InitialDirectory = directory;
                // Only ".ifc" files can be picked, which matches the four-character extension that
                // is stripped when globalFileName is built.
                ofd.Filter = "IFC files (*.ifc)|*.ifc";
                ofd.Title = "Apri";


                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = ofd.FileName;
                    // The panel is hidden as soon as a file is picked and shown again only at the
                    // end of a successful load; on a failed load it stays hidden.
                    dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                else
                {
                    //Chiude se non viene scelto nessun file
                    return;
                }
            }

            //Scarica se già è stato aperto un file
            if (_model.Model != 0)
            {
                // Any previous model is closed and the levels tree cleared before the new load, so
                // nodes from the old file do not stay next to the new ones.
                ChiudiFileIFC();
                _treeListLivelli.Nodes.Clear();
            }

            // Wait form stays up during the load; it is closed either in the failure branch or on
            // the last line.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            // Load reports success as a bool, which decides between enabling the UI and the reset
            // branch.
            if (_model.Load(fileName))
            {
                // Only files that load successfully are added to the recent list.
                SaveMRU(fileName);

                backstageViewButtonItemSalva.Enabled = true;
                backstageViewButtonItemSalvaConNome.Enabled = true;
                barButtonItemUPDATE.Enabled = false;
                barButtonItemScatta.Enabled = true;

                ribbonPageGroupGENERALE.Enabled = true;
                ribbonPageGroupVISTA.Enabled = true;
                // The COMPUTO and CERTIFICAZIONE groups are enabled only when their program paths
                // are configured (not null).
                ribbonPageGroupCOMPUTO.Enabled = (Settaggi.cEuclideBinPath != null);
                ribbonPageGroupCERTIFICAZIONE.Enabled = (Settaggi.cELXBinPath != null);

                if (Settaggi.cEuclideBinPath != null)
                {
                    // The export is looked up only when the module handle is non-zero; the
                    // function takes no arguments and is called again on every successful load.
                    if (!pDllCOMPUTO.Equals(IntPtr.Zero))
                    {
                        ((dxInitialize)Marshal.GetDelegateForFunctionPointer(NativeMethods.GetProcAddress(pDllCOMPUTO, "dxInitialize"), typeof(dxInitialize)))();
                    }
                }

                if (Settaggi.cELXBinPath != null)
                {
                    if (!pDll.Equals(IntPtr.Zero))
                    {
                        ((dxInitialize)Marshal.GetDelegateForFunctionPointer(NativeMethods.GetProcAddress(pDll, "dxInitialize"), typeof(dxInitialize)))();
                    }
                }
                // For example, opening "casa.ifc" gives the title "casa - JalvoTra".
                Text = string.Format("{0} - {1}", Path.GetFileNameWithoutExtension(fileName), "JalvoTra");

                // Sizes the levels dock panel to the height of its tree list after the load.
                dockPanelLIVELLI.Height = _treeListLivelli.Height;

            }
            else
            {
                // The wait form must be closed here because the return below skips the CloseForm
                // call at the end.
                SplashScreenManager.CloseForm(false);
                System.Windows.Forms.MessageBox.Show("Impossibile aprire il file IFC " + fileName, "JalvoTra");

                //Nessun modello aperto, come all'avvio: niente si salva sul file chiuso
                globalFileName = "";
                // The title and the save, snapshot and ribbon-group controls go back to their
                // no-model state, the same as the success path leaves them after a failure.
                Text = "JalvoTra";
                backstageViewButtonItemSalva.Enabled = false;
                backstageViewButtonItemSalvaConNome.Enabled = false;
                barButtonItemScatta.Enabled = false;
                ribbonPageGroupGENERALE.Enabled = false;
                ribbonPageGroupVISTA.Enabled = false;
                ribbonPageGroupCOMPUTO.Enabled = false;
                ribbonPageGroupCERTIFICAZIONE.Enabled = false;
                return;
            }

            // Turns a relative name into a full path, so the ".ifcg" file is looked for next to
            // the IFC file whatever the current directory is.
            globalIFCFullPath = Path.GetFullPath(fileName);
            // Drops the ".ifc" extension; for example "D:\dati\casa.ifc" gives "D:\dati\casa", so
            // the data file is "D:\dati\casa.ifcg".
            globalFileName = globalIFCFullPath.Substring(0, globalIFCFullPath.Length - 4);
            // When no ".ifcg" file exists yet, SalvaXML runs before the read below; globalFileName
            // must already be set at this point.
            if (!File.Exists(globalFileName + ".ifcg"))
            {
                SalvaXML();
            }
            // DataSet.ReadXml merges into the dataset, adding rows to the tables already loaded
            // from the template, and InferSchema builds a schema for any element the dataset does
            // not know yet.
            xmlDataSet.ReadXml(globalFileName + ".ifcg", XmlReadMode.InferSchema);

            // The ELX grid is refreshed because its bound table was changed in place by the read
            // above.
            gridControlELX.RefreshDataSource();            

            // Empty records are removed from both grids after the merge and before the dataset is
            // upgraded or linked.
            RimuoviRecordVuoti(gridViewEF5);

            RimuoviRecordVuoti(gridViewELX);

            // Files without the "variabili-IfcWall-ef5" table are passed to
            // RoutineAgg.AggiornaVariabiliPratica; the returned dataset replaces xmlDataSet and is
            // written straight back to the ".ifcg" file.
            if(!xmlDataSet.Tables.Contains("variabili-IfcWall-ef5"))
            {
                xmlDataSet = RoutineAgg.AggiornaVariabiliPratica(xmlDataSet);
                xmlDataSet.WriteXml(globalFileName + ".ifcg");
            }

            // Links are set up only after the data has been read, cleaned and, if needed,
            // upgraded.
            setCollegamentiStart();
            // The panel hidden when the file was picked is shown again only on this success path.
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            // Closes the wait form last, after all data steps have finished.
            SplashScreenManager.CloseForm(false);
        }



    }
}

using DevExpress.Skins;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace JalvoTra
{
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			DevExpress.Skins.SkinPaddingEdges skinPaddingEdges1 = new DevExpress.Skins.SkinPaddingEdges();
			DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions2 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
			this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.recentItemControl1 = new DevExpress.XtraBars.Ribbon.RecentItemControl();
			this.recentStackPanel2 = new DevExpress.XtraBars.Ribbon.RecentStackPanel();
			this.recentStackPanel1 = new DevExpress.XtraBars.Ribbon.RecentStackPanel();
			this.recentTabItemDocumentiRecenti = new DevExpress.XtraBars.Ribbon.RecentTabItem();
			this.recentStackPanel3 = new DevExpress.XtraBars.Ribbon.RecentStackPanel();
			this.recentTabItemCartellaDati = new DevExpress.XtraBars.Ribbon.RecentTabItem();
			this.recentTabItemComputer = new DevExpress.XtraBars.Ribbon.RecentTabItem();
			this.backstageViewTabItemApri = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.backstageViewButtonItemSalva = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
			this.backstageViewButtonItemSalvaConNome = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
			this.backstageViewButtonItemEsci = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
			this.imageCollectionProject = new DevExpress.Utils.ImageCollection(this.components);
			this.skinRibbonGalleryBarItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
			this.barButtonItemApri = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSelezione = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemShowFaces = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemShowWireframes = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemReset = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemRotateRight = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemRotateLeft = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemZoomOut = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemZoomIn = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemEF5 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemELX = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSalva = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCancellaRecord = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSettaSelezionato = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCollegaNuoveVociComputo = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCollegaVociComputoGiaAssociate = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCollegaNuoveVociCertificazione = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCancellaRecordCertificazione = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSettaSelezionatoCertificazione = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemModificaCollegamentoComputo = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemModificaCollegamentiTipo = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2D = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemIMPOSTAZIONI = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemShowLivelli = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemRaggruppa = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemUPDATE = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemFAQ = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuFAQ = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barStaticItemCaricamento = new DevExpress.XtraBars.BarStaticItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.barButtonItemScatta = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuPanelColor = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barCheckItemPanelColorWhite = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItemPanelColorCeleste = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItemPanelColorGrey = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItemPanelColorBlack = new DevExpress.XtraBars.BarCheckItem();
			this.barButtonItemPanelColorWhite = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroupGENERALE = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroupVISTA = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroupCOMPUTO = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroupCERTIFICAZIONE = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroupPERSONALIZZA = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroupUTILITA = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
			this.repositoryItemMarqueeProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.recentStackPanel5 = new DevExpress.XtraBars.Ribbon.RecentStackPanel();
			this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanelDEBUG = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.searchControlProject = new DevExpress.XtraEditors.SearchControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStripPROJECT = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.visualizzaTuttiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nascondiTuttiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visualizzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this._gridViewProject = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIfcType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnIfcName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnInstance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVisibile = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVisibileImage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnEF5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnEF5Image = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnELX = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnELXImage = new DevExpress.XtraGrid.Columns.GridColumn();
			this._treeView = new System.Windows.Forms.TreeView();
			this.ilTreeIcons = new System.Windows.Forms.ImageList(this.components);
			this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.tabPane = new DevExpress.XtraBars.Navigation.TabPane();
			this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this._treeListPropertiesProject = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this._treeListPropertiesIfcItem = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridControlELX = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStripCERTIFICAZIONE = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.txtMenuGrid = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripMenuItemSelezionaTuttoELX = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemEspandiELX = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRiduciELX = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.btnMenuCancellaRecord = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tSMenuItemSettaSelezionatoELX = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.btnMenuCollegaRecords = new System.Windows.Forms.ToolStripMenuItem();
			this.btnMenuAssegnaOrientamento = new System.Windows.Forms.ToolStripMenuItem();
			this.nordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nordEstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.estToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sudEstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sudToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sudOvestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ovestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nordOvestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.divisorioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenuModificaSingolaELX = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuModificaMultiplaELX = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.btnMenuSalvaXML = new System.Windows.Forms.ToolStripMenuItem();
			this.btnMenuRefreshGrid = new System.Windows.Forms.ToolStripMenuItem();
			this.gridViewELX = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcElxSELEZIONATO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcElxIDUNICOELEMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcElxDESCRIZIONE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FDIMENSIONE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FALTEZZAgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FTILTgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMDESCRIZIONEgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMDIMENSIONEgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMALTEZZAgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMTILTgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcElxFORIENTAMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcElxFBIMORIENTAMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcElxPIANO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlEF5 = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStripCOMPUTO = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripMenuItemSelezionaTutto = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemEspandiEF5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRiduciEF5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuCANCELLACOMPUTO = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemSettaSelezionato = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemCollegaNuoveVociComputo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemCollegaVociComputoGiaAssociate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenuModificaSingolaECM = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuModificaMultiplaECM = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuSALVACOMPUTO = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuREFRESHCOMPUTO = new System.Windows.Forms.ToolStripMenuItem();
			this.gridViewEF5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SELEZIONATO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DESCRIZIONEESTESA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DESCRIZIONEBREVE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FASCIAPREZZO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PERCINC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PERCSIC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.TIPORISORSA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ONERESIC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CATDPR34 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.VOCEFERRO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NONSOGGETTOARIBASSO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ESPLODIANALISI = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DESCRIZIONEMISURAZIONE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FPARTIUGUALI = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FLUNGHEZZA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FLARGHEZZA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FALTEZZA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMPARTIUGUALI = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMLUNGHEZZA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMLARGHEZZA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMALTEZZA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FDESCRIZIONEMISURAZIONE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FBIMDESCRIZIONEMISURAZIONE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dockPanelLIVELLI = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this._treeListLivelli = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.instance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.dockPanelFiltri = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.simpleButtonFilterClear = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxEditFilterVoci = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxEditFilterSoftware = new DevExpress.XtraEditors.ComboBoxEdit();
			this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
			this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.ribbonPageGroupNavigation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ilGridProject = new System.Windows.Forms.ImageList(this.components);
			this.panelRenderer = new System.Windows.Forms.Panel();
			this.contextMenuStripPANELRENEDERER = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemOrientamento = new System.Windows.Forms.ToolStripMenuItem();
			this.nordToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.nordEstToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.estToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.sudEstToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.sudToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.sudOvestToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ovestToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.nordOvestToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
			((System.ComponentModel.ISupportInitialize)this.repositoryItemPictureEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tabbedView).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ribbonControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.backstageViewControl1).BeginInit();
			this.backstageViewControl1.SuspendLayout();
			this.backstageViewClientControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.recentItemControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.imageCollectionProject).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.popupMenuFAQ).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemProgressBar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.popupMenuPanelColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemMarqueeProgressBar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemMarqueeProgressBar2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tabbedView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dockManager1).BeginInit();
			this.dockPanelDEBUG.SuspendLayout();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelControl3).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.searchControlProject.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridControl1).BeginInit();
			this.contextMenuStripPROJECT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._gridViewProject).BeginInit();
			this.dockPanel2.SuspendLayout();
			this.dockPanel2_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelControl4).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.tabPane).BeginInit();
			this.tabPane.SuspendLayout();
			this.tabNavigationPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._treeListPropertiesProject).BeginInit();
			this.tabNavigationPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._treeListPropertiesIfcItem).BeginInit();
			this.tabNavigationPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainerControl1).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridControlELX).BeginInit();
			this.contextMenuStripCERTIFICAZIONE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridViewELX).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridControlEF5).BeginInit();
			this.contextMenuStripCOMPUTO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridViewEF5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView7).BeginInit();
			this.dockPanelLIVELLI.SuspendLayout();
			this.dockPanel3_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._treeListLivelli).BeginInit();
			this.dockPanelFiltri.SuspendLayout();
			this.controlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEditFilterVoci.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEditFilterSoftware.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.navigationPane1).BeginInit();
			this.navigationPane1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
			this.contextMenuStripPANELRENEDERER.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.popupMenu1).BeginInit();
			this.SuspendLayout();
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// ribbonControl
			// 
			this.ribbonControl.ApplicationButtonDropDownControl = this.backstageViewControl1;
			this.ribbonControl.ApplicationButtonText = "FILE";
			this.ribbonControl.ExpandCollapseItem.Id = 0;
			this.ribbonControl.Images = this.imageCollectionProject;
			this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbonControl.ExpandCollapseItem,
			this.ribbonControl.SearchEditItem,
			this.skinRibbonGalleryBarItem,
			this.barButtonItemApri,
			this.barButtonItemSelezione,
			this.barButtonItemShowFaces,
			this.barButtonItemShowWireframes,
			this.barButtonItemReset,
			this.barButtonItemRotateRight,
			this.barButtonItemRotateLeft,
			this.barButtonItemZoomOut,
			this.barButtonItemZoomIn,
			this.barButtonItemEF5,
			this.barButtonItemELX,
			this.barButtonItemSalva,
			this.barButtonItemCancellaRecord,
			this.barButtonItemSettaSelezionato,
			this.barButtonItemCollegaNuoveVociComputo,
			this.barButtonItemCollegaVociComputoGiaAssociate,
			this.barButtonItemAbout,
			this.barButtonItemCollegaNuoveVociCertificazione,
			this.barButtonItemCancellaRecordCertificazione,
			this.barButtonItem2,
			this.barButtonItem3,
			this.barButtonItemSettaSelezionatoCertificazione,
			this.barButtonItemModificaCollegamentoComputo,
			this.barButtonItemModificaCollegamentiTipo,
			this.barButtonItemHelp,
			this.barButtonItem2D,
			this.barButtonItemIMPOSTAZIONI,
			this.barButtonItemShowLivelli,
			this.barButtonItemRaggruppa,
			this.barButtonItemUPDATE,
			this.barButtonItemFAQ,
			this.barButtonItem4,
			this.barButtonItem5,
			this.barEditItem1,
			this.barStaticItemCaricamento,
			this.barButtonItemScatta,
			this.barButtonItem6,
			this.barButtonItemPanelColorWhite,
			this.barCheckItemPanelColorWhite,
			this.barCheckItemPanelColorBlack,
			this.barCheckItemPanelColorGrey,
			this.barCheckItemPanelColorCeleste});
			this.ribbonControl.LargeImages = this.imageCollectionProject;
			this.ribbonControl.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl.MaxItemId = 50;
			this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1,
			this.ribbonPage2});
			this.ribbonControl.QuickToolbarItemLinks.Add(this.barButtonItemApri);
			this.ribbonControl.QuickToolbarItemLinks.Add(this.barButtonItemSalva);
			this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMarqueeProgressBar1,
			this.repositoryItemProgressBar1,
			this.repositoryItemMarqueeProgressBar2});
			this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl.ShowToolbarCustomizeItem = false;
			this.ribbonControl.Size = new System.Drawing.Size(1355, 158);
			this.ribbonControl.StatusBar = this.ribbonStatusBar;
			this.ribbonControl.Toolbar.ShowCustomizeItem = false;
			// 
			// backstageViewControl1
			// 
			this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
			this.backstageViewControl1.Items.Add(this.backstageViewTabItemApri);
			this.backstageViewControl1.Items.Add(this.backstageViewButtonItemSalva);
			this.backstageViewControl1.Items.Add(this.backstageViewButtonItemSalvaConNome);
			this.backstageViewControl1.Items.Add(this.backstageViewButtonItemEsci);
			this.backstageViewControl1.Location = new System.Drawing.Point(71, 238);
			this.backstageViewControl1.Name = "backstageViewControl1";
			this.backstageViewControl1.OwnerControl = this.ribbonControl;
			this.backstageViewControl1.SelectedTab = this.backstageViewTabItemApri;
			this.backstageViewControl1.SelectedTabIndex = 0;
			this.backstageViewControl1.Size = new System.Drawing.Size(874, 459);
			this.backstageViewControl1.TabIndex = 16;
			this.backstageViewControl1.VisibleInDesignTime = true;
			this.backstageViewControl1.Showing += new System.EventHandler(this.backstageViewControl1_Showing);
			// 
			// backstageViewClientControl1
			// 
			this.backstageViewClientControl1.Controls.Add(this.recentItemControl1);
			this.backstageViewClientControl1.Location = new System.Drawing.Point(144, 63);
			this.backstageViewClientControl1.Name = "backstageViewClientControl1";
			this.backstageViewClientControl1.Size = new System.Drawing.Size(729, 395);
			this.backstageViewClientControl1.TabIndex = 1;
			// 
			// recentItemControl1
			// 
			this.recentItemControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.recentItemControl1.DefaultContentPanel = this.recentStackPanel2;
			this.recentItemControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.recentItemControl1.Location = new System.Drawing.Point(0, 0);
			this.recentItemControl1.MainPanel = this.recentStackPanel1;
			this.recentItemControl1.Name = "recentItemControl1";
			this.recentItemControl1.SelectedTab = this.recentTabItemDocumentiRecenti;
			this.recentItemControl1.Size = new System.Drawing.Size(729, 395);
			this.recentItemControl1.TabIndex = 0;
			this.recentItemControl1.Title = "Apri documento";
			// 
			// recentStackPanel2
			// 
			this.recentStackPanel2.Caption = "Computer";
			this.recentStackPanel2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("recentStackPanel2.ImageOptions.Image");
			this.recentStackPanel2.Name = "recentStackPanel2";
			// 
			// recentStackPanel1
			// 
			this.recentStackPanel1.Items.AddRange(new DevExpress.XtraBars.Ribbon.RecentItemBase[] {
			this.recentTabItemDocumentiRecenti,
			this.recentTabItemCartellaDati,
			this.recentTabItemComputer});
			this.recentStackPanel1.Name = "recentStackPanel1";
			this.recentStackPanel1.SelectedItem = this.recentTabItemDocumentiRecenti;
			// 
			// recentTabItemDocumentiRecenti
			// 
			this.recentTabItemDocumentiRecenti.Caption = "Documenti recenti";
			this.recentTabItemDocumentiRecenti.ImageOptions.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("recentTabItemDocumentiRecenti.ImageOptions.ItemNormal.Image");
			this.recentTabItemDocumentiRecenti.Name = "recentTabItemDocumentiRecenti";
			this.recentTabItemDocumentiRecenti.TabPanel = this.recentStackPanel3;
			// 
			// recentStackPanel3
			// 
			this.recentStackPanel3.Caption = "Documenti recenti";
			this.recentStackPanel3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("recentStackPanel3.ImageOptions.Image");
			this.recentStackPanel3.Name = "recentStackPanel3";
			// 
			// recentTabItemCartellaDati
			// 
			this.recentTabItemCartellaDati.Caption = "Cartella dati";
			this.recentTabItemCartellaDati.ImageOptions.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("recentTabItemCartellaDati.ImageOptions.ItemNormal.Image");
			this.recentTabItemCartellaDati.Name = "recentTabItemCartellaDati";
			this.recentTabItemCartellaDati.TabPanel = this.recentStackPanel2;
			this.recentTabItemCartellaDati.ItemClick += new DevExpress.XtraBars.Ribbon.RecentItemEventHandler(this.recentTabItemCartellaDati_ItemClick);
			// 
			// recentTabItemComputer
			// 
			this.recentTabItemComputer.Caption = "Computer";
			this.recentTabItemComputer.ImageOptions.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("recentTabItemComputer.ImageOptions.ItemNormal.Image");
			this.recentTabItemComputer.Name = "recentTabItemComputer";
			this.recentTabItemComputer.TabPanel = this.recentStackPanel2;
			this.recentTabItemComputer.ItemClick += new DevExpress.XtraBars.Ribbon.RecentItemEventHandler(this.recentTabItemComputer_ItemClick);
			// 
			// backstageViewTabItemApri
			// 
			this.backstageViewTabItemApri.Caption = "Apri";
			this.backstageViewTabItemApri.ContentControl = this.backstageViewClientControl1;
			this.backstageViewTabItemApri.Name = "backstageViewTabItemApri";
			this.backstageViewTabItemApri.Selected = true;
			// 
			// backstageViewButtonItemSalva
			// 
			this.backstageViewButtonItemSalva.Caption = "Salva";
			this.backstageViewButtonItemSalva.Enabled = false;
			this.backstageViewButtonItemSalva.Name = "backstageViewButtonItemSalva";
			this.backstageViewButtonItemSalva.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItemSalva_ItemClick);
			// 
			// backstageViewButtonItemSalvaConNome
			// 
			this.backstageViewButtonItemSalvaConNome.Caption = "Salva con nome";
			this.backstageViewButtonItemSalvaConNome.Enabled = false;
			this.backstageViewButtonItemSalvaConNome.Name = "backstageViewButtonItemSalvaConNome";
			this.backstageViewButtonItemSalvaConNome.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItemSalvaConNome_ItemClick);
			// 
			// backstageViewButtonItemEsci
			// 
			this.backstageViewButtonItemEsci.Caption = "Esci";
			this.backstageViewButtonItemEsci.Name = "backstageViewButtonItemEsci";
			this.backstageViewButtonItemEsci.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItemEsci_ItemClick);
			// 
			// imageCollectionProject
			// 
			this.imageCollectionProject.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionProject.ImageStream");
			this.imageCollectionProject.Images.SetKeyName(0, "invisible.png");
			this.imageCollectionProject.Images.SetKeyName(1, "visible.png");
			this.imageCollectionProject.Images.SetKeyName(2, "remove.png");
			this.imageCollectionProject.InsertGalleryImage("selectall_16x16.png", "images/actions/selectall_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/selectall_16x16.png"), 3);
			this.imageCollectionProject.Images.SetKeyName(3, "selectall_16x16.png");
			this.imageCollectionProject.Images.SetKeyName(4, "add.png");
			this.imageCollectionProject.InsertGalleryImage("insert_16x16.png", "images/actions/insert_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/insert_16x16.png"), 5);
			this.imageCollectionProject.Images.SetKeyName(5, "insert_16x16.png");
			this.imageCollectionProject.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 6);
			this.imageCollectionProject.Images.SetKeyName(6, "edit_16x16.png");
			this.imageCollectionProject.InsertGalleryImage("edittask_16x16.png", "images/tasks/edittask_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/tasks/edittask_16x16.png"), 7);
			this.imageCollectionProject.Images.SetKeyName(7, "edittask_16x16.png");
			this.imageCollectionProject.InsertGalleryImage("index_32x32.png", "images/support/index_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/index_32x32.png"), 8);
			this.imageCollectionProject.Images.SetKeyName(8, "index_32x32.png");
			this.imageCollectionProject.Images.SetKeyName(9, "icona.png");
			this.imageCollectionProject.Images.SetKeyName(10, "elx96.png");
			this.imageCollectionProject.Images.SetKeyName(11, "empty.png");
			this.imageCollectionProject.Images.SetKeyName(12, "youtube_32x32.png");
			this.imageCollectionProject.Images.SetKeyName(13, "grandtotalsoffrowscolumnspivottable_32x32.png");
			// 
			// skinRibbonGalleryBarItem
			// 
			this.skinRibbonGalleryBarItem.Gallery.AllowHoverImages = true;
			this.skinRibbonGalleryBarItem.Gallery.ColumnCount = 4;
			this.skinRibbonGalleryBarItem.Gallery.FixedHoverImageSize = false;
			this.skinRibbonGalleryBarItem.Gallery.ImageSize = new System.Drawing.Size(16, 16);
			this.skinRibbonGalleryBarItem.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
			this.skinRibbonGalleryBarItem.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Default;
			this.skinRibbonGalleryBarItem.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Right;
			skinPaddingEdges1.Left = 8;
			skinPaddingEdges1.Right = 8;
			this.skinRibbonGalleryBarItem.Gallery.ItemImagePadding = skinPaddingEdges1;
			this.skinRibbonGalleryBarItem.Gallery.ScaleImages = DevExpress.Utils.DefaultBoolean.False;
			this.skinRibbonGalleryBarItem.Id = 14;
			this.skinRibbonGalleryBarItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("skinRibbonGalleryBarItem.ImageOptions.SvgImage");
			this.skinRibbonGalleryBarItem.Name = "skinRibbonGalleryBarItem";
			// 
			// barButtonItemApri
			// 
			this.barButtonItemApri.Caption = "Apri";
			this.barButtonItemApri.Id = 47;
			this.barButtonItemApri.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemApri.ImageOptions.Image");
			this.barButtonItemApri.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemApri.ImageOptions.LargeImage");
			this.barButtonItemApri.Name = "barButtonItemApri";
			this.barButtonItemApri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApri_ItemClick);
			// 
			// barButtonItemSelezione
			// 
			this.barButtonItemSelezione.Caption = "Selezione";
			this.barButtonItemSelezione.Id = 60;
			this.barButtonItemSelezione.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemSelezione.ImageOptions.Image");
			this.barButtonItemSelezione.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemSelezione.ImageOptions.LargeImage");
			this.barButtonItemSelezione.Name = "barButtonItemSelezione";
			// 
			// barButtonItemShowFaces
			// 
			this.barButtonItemShowFaces.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemShowFaces.Caption = "Faces";
			this.barButtonItemShowFaces.Down = true;
			this.barButtonItemShowFaces.Id = 64;
			this.barButtonItemShowFaces.Name = "barButtonItemShowFaces";
			this.barButtonItemShowFaces.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowFaces_ItemClick);
			// 
			// barButtonItemShowWireframes
			// 
			this.barButtonItemShowWireframes.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemShowWireframes.Caption = "Wireframes";
			this.barButtonItemShowWireframes.Down = true;
			this.barButtonItemShowWireframes.Id = 65;
			this.barButtonItemShowWireframes.Name = "barButtonItemShowWireframes";
			this.barButtonItemShowWireframes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowWireframes_ItemClick);
			// 
			// barButtonItemReset
			// 
			this.barButtonItemReset.Caption = "Reset";
			this.barButtonItemReset.Id = 66;
			this.barButtonItemReset.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemReset.ImageOptions.Image");
			this.barButtonItemReset.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemReset.ImageOptions.LargeImage");
			this.barButtonItemReset.Name = "barButtonItemReset";
			this.barButtonItemReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReset_ItemClick);
			// 
			// barButtonItemRotateRight
			// 
			this.barButtonItemRotateRight.Caption = "Ruota a destra";
			this.barButtonItemRotateRight.Id = 75;
			this.barButtonItemRotateRight.Name = "barButtonItemRotateRight";
			this.barButtonItemRotateRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateRight_ItemClick);
			// 
			// barButtonItemRotateLeft
			// 
			this.barButtonItemRotateLeft.Caption = "Ruota a sinistra";
			this.barButtonItemRotateLeft.Id = 76;
			this.barButtonItemRotateLeft.Name = "barButtonItemRotateLeft";
			this.barButtonItemRotateLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateLeft_ItemClick);
			// 
			// barButtonItemZoomOut
			// 
			this.barButtonItemZoomOut.Caption = "Zoom out";
			this.barButtonItemZoomOut.Id = 78;
			this.barButtonItemZoomOut.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemZoomOut.ImageOptions.Image");
			this.barButtonItemZoomOut.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemZoomOut.ImageOptions.LargeImage");
			this.barButtonItemZoomOut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Subtract | System.Windows.Forms.Keys.Control));
			this.barButtonItemZoomOut.Name = "barButtonItemZoomOut";
			this.barButtonItemZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomOut_ItemClick);
			// 
			// barButtonItemZoomIn
			// 
			this.barButtonItemZoomIn.Caption = "Zoom in";
			this.barButtonItemZoomIn.Id = 79;
			this.barButtonItemZoomIn.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemZoomIn.ImageOptions.Image");
			this.barButtonItemZoomIn.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemZoomIn.ImageOptions.LargeImage");
			this.barButtonItemZoomIn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Add | System.Windows.Forms.Keys.Control));
			this.barButtonItemZoomIn.Name = "barButtonItemZoomIn";
			this.barButtonItemZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomIn_ItemClick);
			// 
			// barButtonItemEF5
			// 
			this.barButtonItemEF5.Caption = "Esporta";
			this.barButtonItemEF5.Id = 3;
			this.barButtonItemEF5.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemEF5.ImageOptions.LargeImage");
			this.barButtonItemEF5.Name = "barButtonItemEF5";
			this.barButtonItemEF5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEF5_ItemClick);
			// 
			// barButtonItemELX
			// 
			this.barButtonItemELX.Caption = "Esporta";
			this.barButtonItemELX.Id = 4;
			this.barButtonItemELX.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemELX.ImageOptions.LargeImage");
			this.barButtonItemELX.Name = "barButtonItemELX";
			this.barButtonItemELX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemELX_ItemClick);
			// 
			// barButtonItemSalva
			// 
			this.barButtonItemSalva.Caption = "Salva";
			this.barButtonItemSalva.Id = 5;
			this.barButtonItemSalva.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemSalva.ImageOptions.Image");
			this.barButtonItemSalva.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemSalva.ImageOptions.LargeImage");
			this.barButtonItemSalva.Name = "barButtonItemSalva";
			this.barButtonItemSalva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalva_ItemClick);
			// 
			// barButtonItemCancellaRecord
			// 
			this.barButtonItemCancellaRecord.Caption = "Cancella collegamento";
			this.barButtonItemCancellaRecord.Id = 8;
			this.barButtonItemCancellaRecord.ImageOptions.ImageIndex = 2;
			this.barButtonItemCancellaRecord.Name = "barButtonItemCancellaRecord";
			this.barButtonItemCancellaRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancellaRecord_ItemClick);
			// 
			// barButtonItemSettaSelezionato
			// 
			this.barButtonItemSettaSelezionato.Caption = "Imposta selezionato";
			this.barButtonItemSettaSelezionato.Id = 9;
			this.barButtonItemSettaSelezionato.ImageOptions.ImageIndex = 3;
			this.barButtonItemSettaSelezionato.Name = "barButtonItemSettaSelezionato";
			this.barButtonItemSettaSelezionato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettaSelezionato_ItemClick);
			// 
			// barButtonItemCollegaNuoveVociComputo
			// 
			this.barButtonItemCollegaNuoveVociComputo.Caption = "Collega nuove voci di computo";
			this.barButtonItemCollegaNuoveVociComputo.Id = 10;
			this.barButtonItemCollegaNuoveVociComputo.ImageOptions.ImageIndex = 4;
			this.barButtonItemCollegaNuoveVociComputo.Name = "barButtonItemCollegaNuoveVociComputo";
			this.barButtonItemCollegaNuoveVociComputo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCollegaNuoveVociComputo_ItemClick);
			// 
			// barButtonItemCollegaVociComputoGiaAssociate
			// 
			this.barButtonItemCollegaVociComputoGiaAssociate.Caption = "Collega voci di computo già associate";
			this.barButtonItemCollegaVociComputoGiaAssociate.Id = 11;
			this.barButtonItemCollegaVociComputoGiaAssociate.ImageOptions.ImageIndex = 5;
			this.barButtonItemCollegaVociComputoGiaAssociate.Name = "barButtonItemCollegaVociComputoGiaAssociate";
			this.barButtonItemCollegaVociComputoGiaAssociate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCollegaVociComputoGiaAssociate_ItemClick);
			// 
			// barButtonItemAbout
			// 
			this.barButtonItemAbout.Caption = "Informazioni su JalvoTra";
			this.barButtonItemAbout.Id = 12;
			this.barButtonItemAbout.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemAbout.ImageOptions.LargeImage");
			this.barButtonItemAbout.Name = "barButtonItemAbout";
			this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
			// 
			// barButtonItemCollegaNuoveVociCertificazione
			// 
			this.barButtonItemCollegaNuoveVociCertificazione.Caption = "Collega nuove voci di certificazione";
			this.barButtonItemCollegaNuoveVociCertificazione.Id = 14;
			this.barButtonItemCollegaNuoveVociCertificazione.ImageOptions.ImageIndex = 4;
			this.barButtonItemCollegaNuoveVociCertificazione.Name = "barButtonItemCollegaNuoveVociCertificazione";
			this.barButtonItemCollegaNuoveVociCertificazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCollegaNuoveVociCertificazione_ItemClick);
			// 
			// barButtonItemCancellaRecordCertificazione
			// 
			this.barButtonItemCancellaRecordCertificazione.Caption = "Cancella record";
			this.barButtonItemCancellaRecordCertificazione.Id = 15;
			this.barButtonItemCancellaRecordCertificazione.ImageOptions.ImageIndex = 2;
			this.barButtonItemCancellaRecordCertificazione.Name = "barButtonItemCancellaRecordCertificazione";
			this.barButtonItemCancellaRecordCertificazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancellaRecordCertificazione_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "barButtonItem2";
			this.barButtonItem2.Id = 16;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "barButtonItem3";
			this.barButtonItem3.Id = 17;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// barButtonItemSettaSelezionatoCertificazione
			// 
			this.barButtonItemSettaSelezionatoCertificazione.Caption = "Imposta selezionato";
			this.barButtonItemSettaSelezionatoCertificazione.Id = 18;
			this.barButtonItemSettaSelezionatoCertificazione.ImageOptions.ImageIndex = 3;
			this.barButtonItemSettaSelezionatoCertificazione.Name = "barButtonItemSettaSelezionatoCertificazione";
			this.barButtonItemSettaSelezionatoCertificazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettaSelezionatoCertificazione_ItemClick);
			// 
			// barButtonItemModificaCollegamentoComputo
			// 
			this.barButtonItemModificaCollegamentoComputo.Caption = "Modifica collegamento";
			this.barButtonItemModificaCollegamentoComputo.Id = 19;
			this.barButtonItemModificaCollegamentoComputo.ImageOptions.ImageIndex = 6;
			this.barButtonItemModificaCollegamentoComputo.Name = "barButtonItemModificaCollegamentoComputo";
			this.barButtonItemModificaCollegamentoComputo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemModificaCollegamentoComputo_ItemClick);
			// 
			// barButtonItemModificaCollegamentiTipo
			// 
			this.barButtonItemModificaCollegamentiTipo.Caption = "Modifica collegamenti del tipo";
			this.barButtonItemModificaCollegamentiTipo.Id = 20;
			this.barButtonItemModificaCollegamentiTipo.ImageOptions.ImageIndex = 7;
			this.barButtonItemModificaCollegamentiTipo.Name = "barButtonItemModificaCollegamentiTipo";
			this.barButtonItemModificaCollegamentiTipo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemModificaCollegamentiTipo_ItemClick);
			// 
			// barButtonItemHelp
			// 
			this.barButtonItemHelp.Caption = "Help";
			this.barButtonItemHelp.Id = 21;
			this.barButtonItemHelp.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemHelp.ImageOptions.Image");
			this.barButtonItemHelp.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemHelp.ImageOptions.LargeImage");
			this.barButtonItemHelp.Name = "barButtonItemHelp";
			this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
			// 
			// barButtonItem2D
			// 
			this.barButtonItem2D.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItem2D.Caption = "2D";
			this.barButtonItem2D.Id = 26;
			this.barButtonItem2D.Name = "barButtonItem2D";
			this.barButtonItem2D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2D_ItemClick);
			// 
			// barButtonItemIMPOSTAZIONI
			// 
			this.barButtonItemIMPOSTAZIONI.Caption = "Impostazioni";
			this.barButtonItemIMPOSTAZIONI.Id = 27;
			this.barButtonItemIMPOSTAZIONI.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemIMPOSTAZIONI.ImageOptions.Image");
			this.barButtonItemIMPOSTAZIONI.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemIMPOSTAZIONI.ImageOptions.LargeImage");
			this.barButtonItemIMPOSTAZIONI.Name = "barButtonItemIMPOSTAZIONI";
			this.barButtonItemIMPOSTAZIONI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIMPOSTAZIONI_ItemClick);
			// 
			// barButtonItemShowLivelli
			// 
			this.barButtonItemShowLivelli.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemShowLivelli.Caption = "Livelli";
			this.barButtonItemShowLivelli.Down = true;
			this.barButtonItemShowLivelli.Id = 28;
			this.barButtonItemShowLivelli.Name = "barButtonItemShowLivelli";
			this.barButtonItemShowLivelli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowLivelli_ItemClick);
			// 
			// barButtonItemRaggruppa
			// 
			this.barButtonItemRaggruppa.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemRaggruppa.Caption = "Raggruppa per nome";
			this.barButtonItemRaggruppa.Id = 29;
			this.barButtonItemRaggruppa.Name = "barButtonItemRaggruppa";
			this.barButtonItemRaggruppa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRaggruppa_ItemClick);
			// 
			// barButtonItemUPDATE
			// 
			this.barButtonItemUPDATE.Caption = "Aggiorna da Internet";
			this.barButtonItemUPDATE.Id = 30;
			this.barButtonItemUPDATE.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemUPDATE.ImageOptions.Image");
			this.barButtonItemUPDATE.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemUPDATE.ImageOptions.LargeImage");
			this.barButtonItemUPDATE.Name = "barButtonItemUPDATE";
			this.barButtonItemUPDATE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUPDATE_ItemClick);
			// 
			// barButtonItemFAQ
			// 
			this.barButtonItemFAQ.ActAsDropDown = true;
			this.barButtonItemFAQ.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemFAQ.Caption = "FAQ";
			this.barButtonItemFAQ.DropDownControl = this.popupMenuFAQ;
			this.barButtonItemFAQ.Id = 32;
			this.barButtonItemFAQ.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemFAQ.ImageOptions.Image");
			this.barButtonItemFAQ.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemFAQ.ImageOptions.LargeImage");
			this.barButtonItemFAQ.Name = "barButtonItemFAQ";
			this.barButtonItemFAQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFAQ_ItemClick);
			// 
			// popupMenuFAQ
			// 
			this.popupMenuFAQ.ItemLinks.Add(this.barStaticItemCaricamento);
			this.popupMenuFAQ.Name = "popupMenuFAQ";
			this.popupMenuFAQ.Ribbon = this.ribbonControl;
			// 
			// barStaticItemCaricamento
			// 
			this.barStaticItemCaricamento.Caption = "Caricamento in corso...";
			this.barStaticItemCaricamento.Id = 38;
			this.barStaticItemCaricamento.Name = "barStaticItemCaricamento";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "barButtonItem4";
			this.barButtonItem4.Id = 35;
			this.barButtonItem4.Name = "barButtonItem4";
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "barButtonItem5";
			this.barButtonItem5.Id = 36;
			this.barButtonItem5.Name = "barButtonItem5";
			// 
			// barEditItem1
			// 
			this.barEditItem1.Caption = "Attendere";
			this.barEditItem1.Edit = this.repositoryItemProgressBar1;
			this.barEditItem1.Id = 37;
			this.barEditItem1.Name = "barEditItem1";
			// 
			// repositoryItemProgressBar1
			// 
			this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
			// 
			// barButtonItemScatta
			// 
			this.barButtonItemScatta.Caption = "Scatta istantanea";
			this.barButtonItemScatta.Enabled = false;
			this.barButtonItemScatta.Id = 42;
			this.barButtonItemScatta.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemScatta.ImageOptions.Image");
			this.barButtonItemScatta.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemScatta.ImageOptions.LargeImage");
			this.barButtonItemScatta.Name = "barButtonItemScatta";
			this.barButtonItemScatta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemScatta_ItemClick);
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.ActAsDropDown = true;
			this.barButtonItem6.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItem6.Caption = "Colore di sfondo";
			this.barButtonItem6.DropDownControl = this.popupMenuPanelColor;
			this.barButtonItem6.Id = 43;
			this.barButtonItem6.Name = "barButtonItem6";
			// 
			// popupMenuPanelColor
			// 
			this.popupMenuPanelColor.ItemLinks.Add(this.barCheckItemPanelColorWhite);
			this.popupMenuPanelColor.ItemLinks.Add(this.barCheckItemPanelColorCeleste);
			this.popupMenuPanelColor.ItemLinks.Add(this.barCheckItemPanelColorGrey);
			this.popupMenuPanelColor.ItemLinks.Add(this.barCheckItemPanelColorBlack);
			this.popupMenuPanelColor.Name = "popupMenuPanelColor";
			this.popupMenuPanelColor.Ribbon = this.ribbonControl;
			// 
			// barCheckItemPanelColorWhite
			// 
			this.barCheckItemPanelColorWhite.BindableChecked = true;
			this.barCheckItemPanelColorWhite.Caption = "Bianco";
			this.barCheckItemPanelColorWhite.Checked = true;
			this.barCheckItemPanelColorWhite.GroupIndex = 1;
			this.barCheckItemPanelColorWhite.Id = 45;
			this.barCheckItemPanelColorWhite.Name = "barCheckItemPanelColorWhite";
			this.barCheckItemPanelColorWhite.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPanelColorWhite_CheckedChanged);
			// 
			// barCheckItemPanelColorCeleste
			// 
			this.barCheckItemPanelColorCeleste.Caption = "Azzurro";
			this.barCheckItemPanelColorCeleste.GroupIndex = 1;
			this.barCheckItemPanelColorCeleste.Id = 48;
			this.barCheckItemPanelColorCeleste.Name = "barCheckItemPanelColorCeleste";
			this.barCheckItemPanelColorCeleste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPanelColorCeleste_CheckedChanged);
			// 
			// barCheckItemPanelColorGrey
			// 
			this.barCheckItemPanelColorGrey.Caption = "Grigio";
			this.barCheckItemPanelColorGrey.GroupIndex = 1;
			this.barCheckItemPanelColorGrey.Id = 47;
			this.barCheckItemPanelColorGrey.Name = "barCheckItemPanelColorGrey";
			this.barCheckItemPanelColorGrey.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPanelColorGrey_CheckedChanged);
			// 
			// barCheckItemPanelColorBlack
			// 
			this.barCheckItemPanelColorBlack.Caption = "Nero";
			this.barCheckItemPanelColorBlack.GroupIndex = 1;
			this.barCheckItemPanelColorBlack.Id = 46;
			this.barCheckItemPanelColorBlack.Name = "barCheckItemPanelColorBlack";
			this.barCheckItemPanelColorBlack.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPanelColorNero_CheckedChanged);
			// 
			// barButtonItemPanelColorWhite
			// 
			this.barButtonItemPanelColorWhite.Caption = "Bianco";
			this.barButtonItemPanelColorWhite.Id = 44;
			this.barButtonItemPanelColorWhite.Name = "barButtonItemPanelColorWhite";
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroupGENERALE,
			this.ribbonPageGroupVISTA,
			this.ribbonPageGroupCOMPUTO,
			this.ribbonPageGroupCERTIFICAZIONE,
			this.ribbonPageGroupPERSONALIZZA,
			this.ribbonPageGroupUTILITA});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Strumenti";
			// 
			// ribbonPageGroupGENERALE
			// 
			this.ribbonPageGroupGENERALE.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupGENERALE.Enabled = false;
			this.ribbonPageGroupGENERALE.ItemLinks.Add(this.barButtonItemSelezione);
			this.ribbonPageGroupGENERALE.Name = "ribbonPageGroupGENERALE";
			this.ribbonPageGroupGENERALE.Text = "Generale";
			// 
			// ribbonPageGroupVISTA
			// 
			this.ribbonPageGroupVISTA.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupVISTA.Enabled = false;
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemShowFaces);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemShowWireframes);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItem2D);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemShowLivelli);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemRaggruppa);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItem6);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemReset);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemRotateRight);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemRotateLeft);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemZoomOut);
			this.ribbonPageGroupVISTA.ItemLinks.Add(this.barButtonItemZoomIn);
			this.ribbonPageGroupVISTA.Name = "ribbonPageGroupVISTA";
			this.ribbonPageGroupVISTA.Text = "Vista";
			// 
			// ribbonPageGroupCOMPUTO
			// 
			this.ribbonPageGroupCOMPUTO.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupCOMPUTO.Enabled = false;
			this.ribbonPageGroupCOMPUTO.ItemLinks.Add(this.barButtonItemCollegaNuoveVociComputo);
			this.ribbonPageGroupCOMPUTO.ItemLinks.Add(this.barButtonItemCollegaVociComputoGiaAssociate);
			this.ribbonPageGroupCOMPUTO.ItemLinks.Add(this.barButtonItemCancellaRecord);
			this.ribbonPageGroupCOMPUTO.ItemLinks.Add(this.barButtonItemSettaSelezionato);
			this.ribbonPageGroupCOMPUTO.ItemLinks.Add(this.barButtonItemModificaCollegamentoComputo);
			this.ribbonPageGroupCOMPUTO.ItemLinks.Add(this.barButtonItemModificaCollegamentiTipo);
			this.ribbonPageGroupCOMPUTO.ItemLinks.Add(this.barButtonItemEF5, true);
			this.ribbonPageGroupCOMPUTO.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
			this.ribbonPageGroupCOMPUTO.Name = "ribbonPageGroupCOMPUTO";
			this.ribbonPageGroupCOMPUTO.Text = "Euclide Computo && Contabilità";
			// 
			// ribbonPageGroupCERTIFICAZIONE
			// 
			this.ribbonPageGroupCERTIFICAZIONE.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupCERTIFICAZIONE.Enabled = false;
			this.ribbonPageGroupCERTIFICAZIONE.ItemLinks.Add(this.barButtonItemCollegaNuoveVociCertificazione);
			this.ribbonPageGroupCERTIFICAZIONE.ItemLinks.Add(this.barButtonItemCancellaRecordCertificazione);
			this.ribbonPageGroupCERTIFICAZIONE.ItemLinks.Add(this.barButtonItemSettaSelezionatoCertificazione);
			this.ribbonPageGroupCERTIFICAZIONE.ItemLinks.Add(this.barButtonItemELX, true);
			this.ribbonPageGroupCERTIFICAZIONE.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
			this.ribbonPageGroupCERTIFICAZIONE.Name = "ribbonPageGroupCERTIFICAZIONE";
			this.ribbonPageGroupCERTIFICAZIONE.Text = "Euclide Certificazione Energetica";
			// 
			// ribbonPageGroupPERSONALIZZA
			// 
			this.ribbonPageGroupPERSONALIZZA.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupPERSONALIZZA.ItemLinks.Add(this.barButtonItemIMPOSTAZIONI);
			this.ribbonPageGroupPERSONALIZZA.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
			this.ribbonPageGroupPERSONALIZZA.Name = "ribbonPageGroupPERSONALIZZA";
			this.ribbonPageGroupPERSONALIZZA.Text = "Personalizza";
			// 
			// ribbonPageGroupUTILITA
			// 
			this.ribbonPageGroupUTILITA.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupUTILITA.ItemLinks.Add(this.barButtonItemScatta);
			this.ribbonPageGroupUTILITA.ItemLinks.Add(this.barButtonItemUPDATE);
			this.ribbonPageGroupUTILITA.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
			this.ribbonPageGroupUTILITA.Name = "ribbonPageGroupUTILITA";
			this.ribbonPageGroupUTILITA.Text = "Utilità";
			// 
			// ribbonPage2
			// 
			this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup4,
			this.ribbonPageGroup3});
			this.ribbonPage2.Name = "ribbonPage2";
			this.ribbonPage2.Text = "Help";
			// 
			// ribbonPageGroup4
			// 
			this.ribbonPageGroup4.AllowTextClipping = false;
			this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemHelp);
			this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemFAQ);
			this.ribbonPageGroup4.Name = "ribbonPageGroup4";
			this.ribbonPageGroup4.Text = "Guida in linea";
			// 
			// ribbonPageGroup3
			// 
			this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemAbout);
			this.ribbonPageGroup3.Name = "ribbonPageGroup3";
			this.ribbonPageGroup3.Text = "Informazioni";
			// 
			// repositoryItemMarqueeProgressBar1
			// 
			this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
			// 
			// repositoryItemMarqueeProgressBar2
			// 
			this.repositoryItemMarqueeProgressBar2.Name = "repositoryItemMarqueeProgressBar2";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 999);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbonControl;
			this.ribbonStatusBar.Size = new System.Drawing.Size(1355, 24);
			// 
			// recentStackPanel5
			// 
			this.recentStackPanel5.Caption = "Computer";
			this.recentStackPanel5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("recentStackPanel5.ImageOptions.Image");
			this.recentStackPanel5.Name = "recentStackPanel5";
			// 
			// dockManager1
			// 
			this.dockManager1.Form = this;
			this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
        this.dockPanelDEBUG});
			this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
        this.dockPanel1,
        this.dockPanel2,
        this.dockPanelLIVELLI,
        this.dockPanelFiltri});
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
        "DevExpress.XtraBars.BarDockControl",
        "DevExpress.XtraBars.StandaloneBarDockControl",
        "System.Windows.Forms.StatusBar",
        "System.Windows.Forms.MenuStrip",
        "System.Windows.Forms.StatusStrip",
        "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
        "DevExpress.XtraBars.Ribbon.RibbonControl",
        "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
        "DevExpress.XtraBars.Navigation.TileNavPane",
        "DevExpress.XtraBars.TabFormControl"});
			// 
			// dockPanelDEBUG
			// 
			this.dockPanelDEBUG.Controls.Add(this.controlContainer2);
			this.dockPanelDEBUG.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
			this.dockPanelDEBUG.FloatLocation = new System.Drawing.Point(324, 117);
			this.dockPanelDEBUG.FloatSize = new System.Drawing.Size(1034, 873);
			this.dockPanelDEBUG.ID = new System.Guid("0f40beed-9d72-4588-832b-5123a7772411");
			this.dockPanelDEBUG.Location = new System.Drawing.Point(-32768, -32768);
			this.dockPanelDEBUG.Name = "dockPanelDEBUG";
			this.dockPanelDEBUG.OriginalSize = new System.Drawing.Size(200, 200);
			this.dockPanelDEBUG.SavedIndex = 4;
			this.dockPanelDEBUG.Size = new System.Drawing.Size(1034, 873);
			this.dockPanelDEBUG.Text = "dockPanelDEBUG";
			this.dockPanelDEBUG.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			this.dockPanelDEBUG.Click += new System.EventHandler(this.dockPanel3_Click);
			// 
			// controlContainer2
			// 
			this.controlContainer2.Location = new System.Drawing.Point(4, 26);
			this.controlContainer2.Name = "controlContainer2";
			this.controlContainer2.Size = new System.Drawing.Size(1026, 844);
			this.controlContainer2.TabIndex = 0;
			// 
			// dockPanel1
			// 
			this.dockPanel1.Controls.Add(this.dockPanel1_Container);
			customHeaderButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions1.SvgImage");
			customHeaderButtonImageOptions1.SvgImageSize = new System.Drawing.Size(12, 12);
			this.dockPanel1.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
			new DevExpress.XtraBars.Docking.CustomHeaderButton("Filtra", false, customHeaderButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, serializableAppearanceObject1, null, -1),
			new DevExpress.XtraBars.Docking.CustomHeaderButton("Cerca", true, customHeaderButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, false, false, true, serializableAppearanceObject2, null, -1)});
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel1.ID = new System.Guid("037c8695-6420-4360-b09b-d2633bdb7227");
			this.dockPanel1.Location = new System.Drawing.Point(0, 158);
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.Options.ShowCloseButton = false;
			this.dockPanel1.OriginalSize = new System.Drawing.Size(325, 849);
			this.dockPanel1.Size = new System.Drawing.Size(325, 841);
			this.dockPanel1.Text = "Progetto";
			this.dockPanel1.CustomButtonUnchecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.dockPanel1_CustomButtonUnchecked);
			this.dockPanel1.CustomButtonChecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.dockPanel1_CustomButtonChecked);
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.panelControl3);
			this.dockPanel1_Container.Location = new System.Drawing.Point(3, 29);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(318, 809);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.searchControlProject);
			this.panelControl3.Controls.Add(this.gridControl1);
			this.panelControl3.Controls.Add(this._treeView);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(0, 0);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(318, 809);
			this.panelControl3.TabIndex = 0;
			// 
			// searchControlProject
			// 
			this.searchControlProject.Dock = System.Windows.Forms.DockStyle.Top;
			this.searchControlProject.Location = new System.Drawing.Point(2, 2);
			this.searchControlProject.MenuManager = this.ribbonControl;
			this.searchControlProject.Name = "searchControlProject";
			this.searchControlProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Repository.ClearButton(),
			new DevExpress.XtraEditors.Repository.SearchButton()});
			this.searchControlProject.Properties.NullValuePrompt = "Cerca nel progetto...";
			this.searchControlProject.Size = new System.Drawing.Size(314, 20);
			this.searchControlProject.TabIndex = 4;
			this.searchControlProject.Visible = false;
			this.searchControlProject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.searchControlProject_ButtonClick);
			this.searchControlProject.Validated += new System.EventHandler(this.searchControlProject_Validated);
			// 
			// gridControl1
			// 
			this.gridControl1.ContextMenuStrip = this.contextMenuStripPROJECT;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(2, 2);
			this.gridControl1.MainView = this._gridViewProject;
			this.gridControl1.MenuManager = this.ribbonControl;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(314, 805);
			this.gridControl1.TabIndex = 3;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this._gridViewProject});
			// 
			// contextMenuStripPROJECT
			// 
			this.contextMenuStripPROJECT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.visualizzaTuttiToolStripMenuItem,
			this.nascondiTuttiToolStripMenuItem,
			this.visualizzaToolStripMenuItem});
			this.contextMenuStripPROJECT.Name = "contextMenuStripPROJECT";
			this.contextMenuStripPROJECT.Size = new System.Drawing.Size(186, 70);
			this.contextMenuStripPROJECT.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPROJECT_Opening);
			// 
			// visualizzaTuttiToolStripMenuItem
			// 
			this.visualizzaTuttiToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.visualizzaTuttiToolStripMenuItem.Name = "visualizzaTuttiToolStripMenuItem";
			this.visualizzaTuttiToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.visualizzaTuttiToolStripMenuItem.Text = "Visualizza tutti";
			this.visualizzaTuttiToolStripMenuItem.Click += new System.EventHandler(this.visualizzaTuttiToolStripMenuItem_Click);
			// 
			// nascondiTuttiToolStripMenuItem
			// 
			this.nascondiTuttiToolStripMenuItem.Name = "nascondiTuttiToolStripMenuItem";
			this.nascondiTuttiToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.nascondiTuttiToolStripMenuItem.Text = "Nascondi tutti";
			this.nascondiTuttiToolStripMenuItem.Click += new System.EventHandler(this.nascondiTuttiToolStripMenuItem_Click);
			// 
			// visualizzaToolStripMenuItem
			// 
			this.visualizzaToolStripMenuItem.Name = "visualizzaToolStripMenuItem";
			this.visualizzaToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.visualizzaToolStripMenuItem.Text = "Visualizza / Nascondi";
			this.visualizzaToolStripMenuItem.Click += new System.EventHandler(this.visualizzaToolStripMenuItem_Click);
			// 
			// _gridViewProject
			// 
			this._gridViewProject.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this._gridViewProject.Appearance.FocusedCell.Options.UseBackColor = true;
			this._gridViewProject.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this._gridViewProject.Appearance.FocusedRow.Options.UseBackColor = true;
			this._gridViewProject.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this._gridViewProject.Appearance.SelectedRow.Options.UseBackColor = true;
			this._gridViewProject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnIfcType,
			this.gridColumnIfcName,
			this.gridColumnInstance,
			this.gridColumnVisibile,
			this.gridColumnVisibileImage,
			this.gridColumnEF5,
			this.gridColumnEF5Image,
			this.gridColumnELX,
			this.gridColumnELXImage});
			this._gridViewProject.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this._gridViewProject.FooterPanelHeight = 50;
			this._gridViewProject.GridControl = this.gridControl1;
			this._gridViewProject.GroupCount = 1;
			this._gridViewProject.GroupFormat = "[#image]{1} {2}";
			this._gridViewProject.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ifcType", null, "({0})")});
			this._gridViewProject.Name = "_gridViewProject";
			this._gridViewProject.OptionsBehavior.Editable = false;
			this._gridViewProject.OptionsSelection.MultiSelect = true;
			this._gridViewProject.OptionsView.ShowColumnHeaders = false;
			this._gridViewProject.OptionsView.ShowDetailButtons = false;
			this._gridViewProject.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this._gridViewProject.OptionsView.ShowGroupPanel = false;
			this._gridViewProject.OptionsView.ShowIndicator = false;
			this._gridViewProject.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnIfcType, DevExpress.Data.ColumnSortOrder.Ascending)});
			this._gridViewProject.CustomDrawFooter += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this._gridViewProject_CustomDrawFooter);
			this._gridViewProject.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this._gridViewProject_CustomUnboundColumnData);
			// 
			// gridColumnIfcType
			// 
			this.gridColumnIfcType.FieldName = "ifcType";
			this.gridColumnIfcType.FieldNameSortGroup = "ifcType";
			this.gridColumnIfcType.Name = "gridColumnIfcType";
			this.gridColumnIfcType.Visible = true;
			this.gridColumnIfcType.VisibleIndex = 0;
			// 
			// gridColumnIfcName
			// 
			this.gridColumnIfcName.Caption = "gridColumn2";
			this.gridColumnIfcName.FieldName = "ifcName";
            this.gridColumnIfcName.FieldNameSortGroup = "ifcName";
            this.gridColumnIfcName.Name = "gridColumnIfcName";
			this.gridColumnIfcName.Visible = true;
			this.gridColumnIfcName.VisibleIndex = 0;
			this.gridColumnIfcName.Width = 167;
			// 
			// gridColumnInstance
			// 
			this.gridColumnInstance.FieldName = "instance";
			this.gridColumnInstance.Name = "gridColumnInstance";
			// 
			// gridColumnVisibile
			// 
			this.gridColumnVisibile.Caption = "gridColumn12";
			this.gridColumnVisibile.FieldName = "visible";
			this.gridColumnVisibile.Name = "gridColumnVisibile";
			// 
			// gridColumnVisibileImage
			// 
			this.gridColumnVisibileImage.ColumnEdit = this.repositoryItemPictureEdit1;
			this.gridColumnVisibileImage.FieldName = "visibleImage";
			this.gridColumnVisibileImage.Name = "gridColumnVisibileImage";
			this.gridColumnVisibileImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.gridColumnVisibileImage.Visible = true;
			this.gridColumnVisibileImage.VisibleIndex = 1;
			this.gridColumnVisibileImage.Width = 27;
			// 
			// gridColumnEF5
			// 
			this.gridColumnEF5.FieldName = "ef5";
			this.gridColumnEF5.Name = "gridColumnEF5";
			this.gridColumnEF5.Width = 24;
			// 
			// gridColumnEF5Image
			// 
			this.gridColumnEF5Image.ColumnEdit = this.repositoryItemPictureEdit1;
			this.gridColumnEF5Image.FieldName = "ef5Image";
			this.gridColumnEF5Image.Name = "gridColumnEF5Image";
			this.gridColumnEF5Image.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.gridColumnEF5Image.Visible = true;
			this.gridColumnEF5Image.VisibleIndex = 2;
			this.gridColumnEF5Image.Width = 27;
			// 
			// gridColumnELX
			// 
			this.gridColumnELX.FieldName = "elx";
			this.gridColumnELX.Name = "gridColumnELX";
			// 
			// gridColumnELXImage
			// 
			this.gridColumnELXImage.ColumnEdit = this.repositoryItemPictureEdit1;
			this.gridColumnELXImage.FieldName = "elxImage";
			this.gridColumnELXImage.Name = "gridColumnELXImage";
			this.gridColumnELXImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.gridColumnELXImage.Visible = true;
			this.gridColumnELXImage.VisibleIndex = 3;
			this.gridColumnELXImage.Width = 24;
			// 
			// _treeView
			// 
			this._treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this._treeView.HideSelection = false;
			this._treeView.HotTracking = true;
			this._treeView.ImageIndex = 0;
			this._treeView.ImageList = this.ilTreeIcons;
			this._treeView.Location = new System.Drawing.Point(2, 2);
			this._treeView.Name = "_treeView";
			this._treeView.SelectedImageIndex = 0;
			this._treeView.Size = new System.Drawing.Size(314, 805);
			this._treeView.TabIndex = 3;
			this._treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._treeView_AfterSelect);
			// 
			// ilTreeIcons
			// 
			this.ilTreeIcons.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ilTreeIcons.ImageStream");
			this.ilTreeIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.ilTreeIcons.Images.SetKeyName(0, "bitmap1.bmp");
			this.ilTreeIcons.Images.SetKeyName(1, "bitmap2.bmp");
			this.ilTreeIcons.Images.SetKeyName(2, "bitmap3.bmp");
			this.ilTreeIcons.Images.SetKeyName(3, "bitmap4.bmp");
			this.ilTreeIcons.Images.SetKeyName(4, "bitmap5.bmp");
			this.ilTreeIcons.Images.SetKeyName(5, "bmp00001.bmp");
			// 
			// dockPanel2
			// 
			this.dockPanel2.Controls.Add(this.dockPanel2_Container);
			this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.dockPanel2.ID = new System.Guid("89b95ec6-cceb-434c-99ef-cb14e9cbb648");
			this.dockPanel2.Location = new System.Drawing.Point(1001, 158);
			this.dockPanel2.Name = "dockPanel2";
			this.dockPanel2.Options.ShowCloseButton = false;
			this.dockPanel2.OriginalSize = new System.Drawing.Size(354, 200);
			this.dockPanel2.Size = new System.Drawing.Size(354, 841);
			this.dockPanel2.Text = "Proprietà";
			// 
			// dockPanel2_Container
			// 
			this.dockPanel2_Container.Controls.Add(this.panelControl4);
			this.dockPanel2_Container.Location = new System.Drawing.Point(4, 26);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.dockPanel2_Container.Size = new System.Drawing.Size(347, 812);
			this.dockPanel2_Container.TabIndex = 0;
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.tabPane);
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl4.Location = new System.Drawing.Point(0, 0);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(347, 812);
			this.panelControl4.TabIndex = 0;
			// 
			// tabPane
			// 
			this.tabPane.Controls.Add(this.tabNavigationPage1);
			this.tabPane.Controls.Add(this.tabNavigationPage2);
			this.tabPane.Controls.Add(this.tabNavigationPage3);
			this.tabPane.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPane.Location = new System.Drawing.Point(2, 2);
			this.tabPane.Name = "tabPane";
			this.tabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
			this.tabNavigationPage2,
			this.tabNavigationPage3,
			this.tabNavigationPage1});
			this.tabPane.RegularSize = new System.Drawing.Size(343, 808);
			this.tabPane.SelectedPage = this.tabNavigationPage1;
			this.tabPane.Size = new System.Drawing.Size(343, 808);
			this.tabPane.TabIndex = 1;
			this.tabPane.Text = "tabPane1";
			// 
			// tabNavigationPage1
			// 
			this.tabNavigationPage1.Caption = "Progetto";
			this.tabNavigationPage1.Controls.Add(this._treeListPropertiesProject);
			this.tabNavigationPage1.Name = "tabNavigationPage1";
			this.tabNavigationPage1.Size = new System.Drawing.Size(343, 779);
			// 
			// _treeListPropertiesProject
			// 
			this._treeListPropertiesProject.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumn1,
			this.treeListColumn2});
			this._treeListPropertiesProject.Dock = System.Windows.Forms.DockStyle.Fill;
			this._treeListPropertiesProject.Location = new System.Drawing.Point(0, 0);
			this._treeListPropertiesProject.Name = "_treeListPropertiesProject";
			this._treeListPropertiesProject.OptionsBehavior.AutoSelectAllInEditor = false;
			this._treeListPropertiesProject.OptionsBehavior.Editable = false;
			this._treeListPropertiesProject.OptionsView.ShowColumns = false;
			this._treeListPropertiesProject.OptionsView.ShowIndicator = false;
			this._treeListPropertiesProject.Size = new System.Drawing.Size(343, 779);
			this._treeListPropertiesProject.TabIndex = 1;
			this._treeListPropertiesProject.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this._treeListPropertiesProject_NodeCellStyle);
			// 
			// treeListColumn1
			// 
			this.treeListColumn1.Caption = "treeListColumn1";
			this.treeListColumn1.FieldName = "treeListColumn1";
			this.treeListColumn1.Name = "treeListColumn1";
			this.treeListColumn1.Visible = true;
			this.treeListColumn1.VisibleIndex = 0;
			// 
			// treeListColumn2
			// 
			this.treeListColumn2.Caption = "treeListColumn2";
			this.treeListColumn2.FieldName = "treeListColumn2";
			this.treeListColumn2.Name = "treeListColumn2";
			this.treeListColumn2.Visible = true;
			this.treeListColumn2.VisibleIndex = 1;
			// 
			// tabNavigationPage2
			// 
			this.tabNavigationPage2.Caption = "Oggetto";
			this.tabNavigationPage2.Controls.Add(this._treeListPropertiesIfcItem);
			this.tabNavigationPage2.Name = "tabNavigationPage2";
			this.tabNavigationPage2.Size = new System.Drawing.Size(343, 779);
			// 
			// _treeListPropertiesIfcItem
			// 
			this._treeListPropertiesIfcItem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumn3,
			this.treeListColumn4});
			this._treeListPropertiesIfcItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this._treeListPropertiesIfcItem.Location = new System.Drawing.Point(0, 0);
			this._treeListPropertiesIfcItem.Name = "_treeListPropertiesIfcItem";
			this._treeListPropertiesIfcItem.OptionsBehavior.AutoSelectAllInEditor = false;
			this._treeListPropertiesIfcItem.OptionsBehavior.Editable = false;
			this._treeListPropertiesIfcItem.OptionsView.ShowColumns = false;
			this._treeListPropertiesIfcItem.OptionsView.ShowIndicator = false;
			this._treeListPropertiesIfcItem.Size = new System.Drawing.Size(343, 779);
			this._treeListPropertiesIfcItem.TabIndex = 2;
			this._treeListPropertiesIfcItem.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this._treeListPropertiesIfcItem_NodeCellStyle);
			// 
			// treeListColumn3
			// 
			this.treeListColumn3.Caption = "treeListColumn1";
			this.treeListColumn3.FieldName = "treeListColumn1";
			this.treeListColumn3.Name = "treeListColumn3";
			this.treeListColumn3.Visible = true;
			this.treeListColumn3.VisibleIndex = 0;
			// 
			// treeListColumn4
			// 
			this.treeListColumn4.Caption = "treeListColumn2";
			this.treeListColumn4.FieldName = "treeListColumn2";
			this.treeListColumn4.Name = "treeListColumn4";
			this.treeListColumn4.Visible = true;
			this.treeListColumn4.VisibleIndex = 1;
			// 
			// tabNavigationPage3
			// 
			this.tabNavigationPage3.Caption = "Collegamenti";
			this.tabNavigationPage3.Controls.Add(this.splitContainerControl1);
			this.tabNavigationPage3.Name = "tabNavigationPage3";
			this.tabNavigationPage3.Size = new System.Drawing.Size(343, 779);
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.splitContainerControl1.Panel1.CaptionLocation = DevExpress.Utils.Locations.Right;
			this.splitContainerControl1.Panel1.Controls.Add(this.gridControlELX);
			this.splitContainerControl1.Panel1.ShowCaption = true;
			this.splitContainerControl1.Panel1.Text = "Euclide Certificazione Energetica";
			this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.splitContainerControl1.Panel2.CaptionLocation = DevExpress.Utils.Locations.Right;
			this.splitContainerControl1.Panel2.Controls.Add(this.gridControlEF5);
			this.splitContainerControl1.Panel2.ShowCaption = true;
			this.splitContainerControl1.Panel2.Text = "Euclide Computo";
			this.splitContainerControl1.Size = new System.Drawing.Size(343, 779);
			this.splitContainerControl1.SplitterPosition = 194;
			this.splitContainerControl1.TabIndex = 0;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// gridControlELX
			// 
			this.gridControlELX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.gridControlELX.ContextMenuStrip = this.contextMenuStripCERTIFICAZIONE;
			this.gridControlELX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlELX.Location = new System.Drawing.Point(0, 0);
			this.gridControlELX.MainView = this.gridViewELX;
			this.gridControlELX.Name = "gridControlELX";
			this.gridControlELX.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit2});
			this.gridControlELX.Size = new System.Drawing.Size(339, 169);
			this.gridControlELX.TabIndex = 3;
			this.gridControlELX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewELX,
			this.gridView5});
			// 
			// contextMenuStripCERTIFICAZIONE
			// 
			this.contextMenuStripCERTIFICAZIONE.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStripCERTIFICAZIONE.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.txtMenuGrid,
			this.toolStripMenuItemSelezionaTuttoELX,
			this.toolStripSeparator11,
			this.toolStripMenuItemEspandiELX,
			this.toolStripMenuItemRiduciELX,
			this.toolStripSeparator10,
			this.btnMenuCancellaRecord,
			this.toolStripSeparator4,
			this.tSMenuItemSettaSelezionatoELX,
			this.toolStripSeparator12,
			this.btnMenuCollegaRecords,
			this.btnMenuAssegnaOrientamento,
			this.toolStripSeparator5,
			this.tsMenuModificaSingolaELX,
			this.tsMenuModificaMultiplaELX,
			this.toolStripSeparator7,
			this.btnMenuSalvaXML,
			this.btnMenuRefreshGrid});
			this.contextMenuStripCERTIFICAZIONE.Name = "contextMenuStrip1";
			this.contextMenuStripCERTIFICAZIONE.Size = new System.Drawing.Size(339, 307);
			this.contextMenuStripCERTIFICAZIONE.Text = "Menu Collegamenti";
			this.contextMenuStripCERTIFICAZIONE.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripCERTIFICAZIONE_Opening);
			// 
			// txtMenuGrid
			// 
			this.txtMenuGrid.BackColor = System.Drawing.SystemColors.MenuHighlight;
			this.txtMenuGrid.ForeColor = System.Drawing.SystemColors.MenuBar;
			this.txtMenuGrid.Name = "txtMenuGrid";
			this.txtMenuGrid.ReadOnly = true;
			this.txtMenuGrid.Size = new System.Drawing.Size(200, 23);
			this.txtMenuGrid.Text = "Euclide Certificazione Energetica";
			// 
			// toolStripMenuItemSelezionaTuttoELX
			// 
			this.toolStripMenuItemSelezionaTuttoELX.Name = "toolStripMenuItemSelezionaTuttoELX";
			this.toolStripMenuItemSelezionaTuttoELX.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemSelezionaTuttoELX.Text = "Seleziona tutto";
			this.toolStripMenuItemSelezionaTuttoELX.Click += new System.EventHandler(this.toolStripMenuItemSelezionaTuttoELX_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(335, 6);
			// 
			// toolStripMenuItemEspandiELX
			// 
			this.toolStripMenuItemEspandiELX.Name = "toolStripMenuItemEspandiELX";
			this.toolStripMenuItemEspandiELX.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemEspandiELX.Text = "Espandi gruppi";
			this.toolStripMenuItemEspandiELX.Click += new System.EventHandler(this.toolStripMenuItemEspandiELX_Click_1);
			// 
			// toolStripMenuItemRiduciELX
			// 
			this.toolStripMenuItemRiduciELX.Name = "toolStripMenuItemRiduciELX";
			this.toolStripMenuItemRiduciELX.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemRiduciELX.Text = "Riduci gruppi";
			this.toolStripMenuItemRiduciELX.Click += new System.EventHandler(this.toolStripMenuItemRiduciELX_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(335, 6);
			// 
			// btnMenuCancellaRecord
			// 
			this.btnMenuCancellaRecord.Image = (System.Drawing.Image)resources.GetObject("btnMenuCancellaRecord.Image");
			this.btnMenuCancellaRecord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnMenuCancellaRecord.Name = "btnMenuCancellaRecord";
			this.btnMenuCancellaRecord.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.btnMenuCancellaRecord.Size = new System.Drawing.Size(338, 22);
			this.btnMenuCancellaRecord.Text = "Cancella Record";
			this.btnMenuCancellaRecord.Click += new System.EventHandler(this.btnMenuCancellaRecord_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(335, 6);
			// 
			// tSMenuItemSettaSelezionatoELX
			// 
			this.tSMenuItemSettaSelezionatoELX.Image = (System.Drawing.Image)resources.GetObject("tSMenuItemSettaSelezionatoELX.Image");
			this.tSMenuItemSettaSelezionatoELX.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tSMenuItemSettaSelezionatoELX.Name = "tSMenuItemSettaSelezionatoELX";
			this.tSMenuItemSettaSelezionatoELX.Size = new System.Drawing.Size(338, 22);
			this.tSMenuItemSettaSelezionatoELX.Tag = "ELX";
			this.tSMenuItemSettaSelezionatoELX.Text = "Imposta Selezionato";
			this.tSMenuItemSettaSelezionatoELX.Click += new System.EventHandler(this.tSMenuItemSettaSelezionatoELX_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(335, 6);
			// 
			// btnMenuCollegaRecords
			// 
			this.btnMenuCollegaRecords.Image = (System.Drawing.Image)resources.GetObject("btnMenuCollegaRecords.Image");
			this.btnMenuCollegaRecords.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnMenuCollegaRecords.Name = "btnMenuCollegaRecords";
			this.btnMenuCollegaRecords.Size = new System.Drawing.Size(338, 22);
			this.btnMenuCollegaRecords.Text = "Collega nuove voci di certificazione...";
			this.btnMenuCollegaRecords.Click += new System.EventHandler(this.btnMenuCollegaRecords_Click);
			// 
			// btnMenuAssegnaOrientamento
			// 
			this.btnMenuAssegnaOrientamento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.nordToolStripMenuItem,
			this.nordEstToolStripMenuItem,
			this.estToolStripMenuItem,
			this.sudEstToolStripMenuItem,
			this.sudToolStripMenuItem,
			this.sudOvestToolStripMenuItem,
			this.ovestToolStripMenuItem,
			this.nordOvestToolStripMenuItem,
			this.divisorioToolStripMenuItem});
			this.btnMenuAssegnaOrientamento.Name = "btnMenuAssegnaOrientamento";
			this.btnMenuAssegnaOrientamento.Size = new System.Drawing.Size(338, 22);
			this.btnMenuAssegnaOrientamento.Text = "Assegna Orientamento";
			// 
			// nordToolStripMenuItem
			// 
			this.nordToolStripMenuItem.Name = "nordToolStripMenuItem";
			this.nordToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.nordToolStripMenuItem.Text = "Nord";
			this.nordToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// nordEstToolStripMenuItem
			// 
			this.nordEstToolStripMenuItem.Name = "nordEstToolStripMenuItem";
			this.nordEstToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.nordEstToolStripMenuItem.Text = "Nord Est";
			this.nordEstToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// estToolStripMenuItem
			// 
			this.estToolStripMenuItem.Name = "estToolStripMenuItem";
			this.estToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.estToolStripMenuItem.Text = "Est";
			this.estToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// sudEstToolStripMenuItem
			// 
			this.sudEstToolStripMenuItem.Name = "sudEstToolStripMenuItem";
			this.sudEstToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.sudEstToolStripMenuItem.Text = "Sud Est";
			this.sudEstToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// sudToolStripMenuItem
			// 
			this.sudToolStripMenuItem.Name = "sudToolStripMenuItem";
			this.sudToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.sudToolStripMenuItem.Text = "Sud";
			this.sudToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// sudOvestToolStripMenuItem
			// 
			this.sudOvestToolStripMenuItem.Name = "sudOvestToolStripMenuItem";
			this.sudOvestToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.sudOvestToolStripMenuItem.Text = "Sud Ovest";
			this.sudOvestToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// ovestToolStripMenuItem
			// 
			this.ovestToolStripMenuItem.Name = "ovestToolStripMenuItem";
			this.ovestToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.ovestToolStripMenuItem.Text = "Ovest";
			this.ovestToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// nordOvestToolStripMenuItem
			// 
			this.nordOvestToolStripMenuItem.Name = "nordOvestToolStripMenuItem";
			this.nordOvestToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.nordOvestToolStripMenuItem.Text = "Nord Ovest";
			this.nordOvestToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// divisorioToolStripMenuItem
			// 
			this.divisorioToolStripMenuItem.Name = "divisorioToolStripMenuItem";
			this.divisorioToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.divisorioToolStripMenuItem.Text = "Divisorio";
			this.divisorioToolStripMenuItem.Click += new System.EventHandler(this.nordToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(335, 6);
			// 
			// tsMenuModificaSingolaELX
			// 
			this.tsMenuModificaSingolaELX.Image = (System.Drawing.Image)resources.GetObject("tsMenuModificaSingolaELX.Image");
			this.tsMenuModificaSingolaELX.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsMenuModificaSingolaELX.Name = "tsMenuModificaSingolaELX";
			this.tsMenuModificaSingolaELX.Size = new System.Drawing.Size(338, 22);
			this.tsMenuModificaSingolaELX.Text = "Modifica il collegamento selezionato...";
			this.tsMenuModificaSingolaELX.Click += new System.EventHandler(this.gridViewELX_DoubleClick);
			// 
			// tsMenuModificaMultiplaELX
			// 
			this.tsMenuModificaMultiplaELX.Image = (System.Drawing.Image)resources.GetObject("tsMenuModificaMultiplaELX.Image");
			this.tsMenuModificaMultiplaELX.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsMenuModificaMultiplaELX.Name = "tsMenuModificaMultiplaELX";
			this.tsMenuModificaMultiplaELX.Size = new System.Drawing.Size(338, 22);
			this.tsMenuModificaMultiplaELX.Text = "Modifica tutti i collegamenti del tipo selezionato...";
			this.tsMenuModificaMultiplaELX.Click += new System.EventHandler(this.tsMenuModificaMultiplaELX_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(335, 6);
			// 
			// btnMenuSalvaXML
			// 
			this.btnMenuSalvaXML.Name = "btnMenuSalvaXML";
			this.btnMenuSalvaXML.Size = new System.Drawing.Size(338, 22);
			this.btnMenuSalvaXML.Text = "Salva file di collegamento";
			this.btnMenuSalvaXML.Click += new System.EventHandler(this.btnMenuSalvaXML_Click);
			// 
			// btnMenuRefreshGrid
			// 
			this.btnMenuRefreshGrid.Name = "btnMenuRefreshGrid";
			this.btnMenuRefreshGrid.Size = new System.Drawing.Size(338, 22);
			this.btnMenuRefreshGrid.Text = "Refresh";
			this.btnMenuRefreshGrid.Click += new System.EventHandler(this.btnMenuRefreshGrid_Click);
			// 
			// gridViewELX
			// 
			this.gridViewELX.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcElxSELEZIONATO,
			this.gridColumn34,
			this.gridColumn35,
			this.gridColumn36,
			this.gcElxIDUNICOELEMENTO,
			this.gcElxDESCRIZIONE,
			this.gridColumn39,
			this.gridColumn38,
			this.gridColumn43,
			this.gridColumn44,
			this.gridColumn41,
			this.gridColumn42,
			this.gridColumn40,
			this.FDescrizione,
			this.FDIMENSIONE,
			this.FALTEZZAgridColumn,
			this.FTILTgridColumn,
			this.FBIMDESCRIZIONEgridColumn,
			this.FBIMDIMENSIONEgridColumn,
			this.FBIMALTEZZAgridColumn,
			this.FBIMTILTgridColumn,
			this.gcElxFORIENTAMENTO,
			this.gcElxFBIMORIENTAMENTO,
			this.gcElxPIANO});
			this.gridViewELX.GridControl = this.gridControlELX;
			this.gridViewELX.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.gridViewELX.Name = "gridViewELX";
			this.gridViewELX.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewELX.OptionsMenu.EnableColumnMenu = false;
			this.gridViewELX.OptionsSelection.MultiSelect = true;
			this.gridViewELX.OptionsView.ColumnAutoWidth = false;
			this.gridViewELX.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewELX.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridViewELX.OptionsView.ShowGroupPanel = false;
			this.gridViewELX.OptionsView.ShowIndicator = false;
			this.gridViewELX.PaintStyleName = "Skin";
			this.gridViewELX.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewELX_CustomDrawEmptyForeground);
			this.gridViewELX.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewELX_CellValueChanged_1);
			this.gridViewELX.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewELX_CellValueChanged);
			this.gridViewELX.DoubleClick += new System.EventHandler(this.gridViewELX_DoubleClick);
			// 
			// gcElxSELEZIONATO
			// 
			this.gcElxSELEZIONATO.AppearanceCell.Options.UseTextOptions = true;
			this.gcElxSELEZIONATO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcElxSELEZIONATO.AppearanceHeader.Options.UseTextOptions = true;
			this.gcElxSELEZIONATO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcElxSELEZIONATO.Caption = "SEL";
			this.gcElxSELEZIONATO.ColumnEdit = this.repositoryItemCheckEdit2;
			this.gcElxSELEZIONATO.FieldName = "SELEZIONATO";
			this.gcElxSELEZIONATO.Name = "gcElxSELEZIONATO";
			this.gcElxSELEZIONATO.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.gcElxSELEZIONATO.Visible = true;
			this.gcElxSELEZIONATO.VisibleIndex = 0;
			this.gcElxSELEZIONATO.Width = 44;
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "";
			this.repositoryItemCheckEdit2.DisplayValueChecked = "True";
			this.repositoryItemCheckEdit2.DisplayValueGrayed = "False";
			this.repositoryItemCheckEdit2.DisplayValueUnchecked = "False";
			this.repositoryItemCheckEdit2.EditValueChangedDelay = 50;
			this.repositoryItemCheckEdit2.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			this.repositoryItemCheckEdit2.Tag = "";
			this.repositoryItemCheckEdit2.ValueChecked = "True";
			this.repositoryItemCheckEdit2.ValueGrayed = "False";
			this.repositoryItemCheckEdit2.ValueUnchecked = "False";
			this.repositoryItemCheckEdit2.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit2_EditValueChanged);
			// 
			// gridColumn34
			// 
			this.gridColumn34.Caption = "TIPOARCHIVIO";
			this.gridColumn34.FieldName = "TIPOARCHIVIO";
			this.gridColumn34.MinWidth = 40;
			this.gridColumn34.Name = "gridColumn34";
			this.gridColumn34.OptionsColumn.AllowEdit = false;
			this.gridColumn34.Width = 40;
			// 
			// gridColumn35
			// 
			this.gridColumn35.Caption = "FILE";
			this.gridColumn35.FieldName = "FULLFILENAME";
			this.gridColumn35.Name = "gridColumn35";
			this.gridColumn35.OptionsColumn.AllowEdit = false;
			this.gridColumn35.Width = 93;
			// 
			// gridColumn36
			// 
			this.gridColumn36.Caption = "TIPO";
			this.gridColumn36.FieldName = "TIPOELEMENTO";
			this.gridColumn36.MinWidth = 38;
			this.gridColumn36.Name = "gridColumn36";
			this.gridColumn36.OptionsColumn.AllowEdit = false;
			this.gridColumn36.Visible = true;
			this.gridColumn36.VisibleIndex = 1;
			this.gridColumn36.Width = 38;
			// 
			// gcElxIDUNICOELEMENTO
			// 
			this.gcElxIDUNICOELEMENTO.Caption = "ID";
			this.gcElxIDUNICOELEMENTO.FieldName = "IDUNICOELEMENTO";
			this.gcElxIDUNICOELEMENTO.MinWidth = 55;
			this.gcElxIDUNICOELEMENTO.Name = "gcElxIDUNICOELEMENTO";
			this.gcElxIDUNICOELEMENTO.OptionsColumn.AllowEdit = false;
			this.gcElxIDUNICOELEMENTO.Visible = true;
			this.gcElxIDUNICOELEMENTO.VisibleIndex = 2;
			this.gcElxIDUNICOELEMENTO.Width = 55;
			// 
			// gcElxDESCRIZIONE
			// 
			this.gcElxDESCRIZIONE.Caption = "DESCRIZIONE";
			this.gcElxDESCRIZIONE.FieldName = "DESCRIZIONE";
			this.gcElxDESCRIZIONE.Name = "gcElxDESCRIZIONE";
			this.gcElxDESCRIZIONE.OptionsColumn.AllowEdit = false;
			this.gcElxDESCRIZIONE.Visible = true;
			this.gcElxDESCRIZIONE.VisibleIndex = 3;
			// 
			// gridColumn39
			// 
			this.gridColumn39.Caption = "UM";
			this.gridColumn39.FieldName = "UM";
			this.gridColumn39.Name = "gridColumn39";
			this.gridColumn39.OptionsColumn.AllowEdit = false;
			this.gridColumn39.Visible = true;
			this.gridColumn39.VisibleIndex = 4;
			this.gridColumn39.Width = 50;
			// 
			// gridColumn38
			// 
			this.gridColumn38.Caption = "VALORE";
			this.gridColumn38.FieldName = "VALORE";
			this.gridColumn38.MinWidth = 50;
			this.gridColumn38.Name = "gridColumn38";
			this.gridColumn38.OptionsColumn.AllowEdit = false;
			this.gridColumn38.Visible = true;
			this.gridColumn38.VisibleIndex = 5;
			this.gridColumn38.Width = 50;
			// 
			// gridColumn43
			// 
			this.gridColumn43.Caption = "DIM.";
			this.gridColumn43.FieldName = "DIMENSIONE";
			this.gridColumn43.MinWidth = 60;
			this.gridColumn43.Name = "gridColumn43";
			this.gridColumn43.OptionsColumn.AllowEdit = false;
			this.gridColumn43.Visible = true;
			this.gridColumn43.VisibleIndex = 6;
			this.gridColumn43.Width = 60;
			// 
			// gridColumn44
			// 
			this.gridColumn44.Caption = "ALTEZZA";
			this.gridColumn44.FieldName = "ALTEZZA";
			this.gridColumn44.MinWidth = 60;
			this.gridColumn44.Name = "gridColumn44";
			this.gridColumn44.OptionsColumn.AllowEdit = false;
			this.gridColumn44.Visible = true;
			this.gridColumn44.VisibleIndex = 7;
			this.gridColumn44.Width = 60;
			// 
			// gridColumn41
			// 
			this.gridColumn41.Caption = "TILT";
			this.gridColumn41.FieldName = "TILT";
			this.gridColumn41.Name = "gridColumn41";
			this.gridColumn41.OptionsColumn.AllowEdit = false;
			this.gridColumn41.Visible = true;
			this.gridColumn41.VisibleIndex = 8;
			this.gridColumn41.Width = 50;
			// 
			// gridColumn42
			// 
			this.gridColumn42.Caption = "ORIENTAMENTO";
			this.gridColumn42.FieldName = "ORIENTAMENTO";
			this.gridColumn42.MinWidth = 90;
			this.gridColumn42.Name = "gridColumn42";
			this.gridColumn42.OptionsColumn.AllowEdit = false;
			this.gridColumn42.Visible = true;
			this.gridColumn42.VisibleIndex = 9;
			this.gridColumn42.Width = 90;
			// 
			// gridColumn40
			// 
			this.gridColumn40.Caption = "OGGETTO";
			this.gridColumn40.FieldName = "OGGETTO";
			this.gridColumn40.Name = "gridColumn40";
			this.gridColumn40.OptionsColumn.AllowEdit = false;
			this.gridColumn40.Width = 66;
			// 
			// FDescrizione
			// 
			this.FDescrizione.Caption = "FDESCRIZIONE";
			this.FDescrizione.FieldName = "FDESCRIZIONE";
			this.FDescrizione.Name = "FDescrizione";
			this.FDescrizione.OptionsColumn.AllowEdit = false;
			// 
			// FDIMENSIONE
			// 
			this.FDIMENSIONE.Caption = "FDimensione";
			this.FDIMENSIONE.FieldName = "FDIMENSIONE";
			this.FDIMENSIONE.Name = "FDIMENSIONE";
			this.FDIMENSIONE.OptionsColumn.AllowEdit = false;
			// 
			// FALTEZZAgridColumn
			// 
			this.FALTEZZAgridColumn.Caption = "FAltezza";
			this.FALTEZZAgridColumn.FieldName = "FALTEZZA";
			this.FALTEZZAgridColumn.Name = "FALTEZZAgridColumn";
			this.FALTEZZAgridColumn.OptionsColumn.AllowEdit = false;
			// 
			// FTILTgridColumn
			// 
			this.FTILTgridColumn.Caption = "FTILT";
			this.FTILTgridColumn.FieldName = "FTILT";
			this.FTILTgridColumn.Name = "FTILTgridColumn";
			this.FTILTgridColumn.OptionsColumn.AllowEdit = false;
			// 
			// FBIMDESCRIZIONEgridColumn
			// 
			this.FBIMDESCRIZIONEgridColumn.Caption = "FBIMDescrizione";
			this.FBIMDESCRIZIONEgridColumn.FieldName = "FBIMDESCRIZIONE";
			this.FBIMDESCRIZIONEgridColumn.Name = "FBIMDESCRIZIONEgridColumn";
			this.FBIMDESCRIZIONEgridColumn.OptionsColumn.AllowEdit = false;
			// 
			// FBIMDIMENSIONEgridColumn
			// 
			this.FBIMDIMENSIONEgridColumn.Caption = "FBIMDimensione";
			this.FBIMDIMENSIONEgridColumn.FieldName = "FBIMDIMENSIONE";
			this.FBIMDIMENSIONEgridColumn.Name = "FBIMDIMENSIONEgridColumn";
			this.FBIMDIMENSIONEgridColumn.OptionsColumn.AllowEdit = false;
			// 
			// FBIMALTEZZAgridColumn
			// 
			this.FBIMALTEZZAgridColumn.Caption = "FBIMAltezza";
			this.FBIMALTEZZAgridColumn.FieldName = "FBIMALTEZZA";
			this.FBIMALTEZZAgridColumn.Name = "FBIMALTEZZAgridColumn";
			this.FBIMALTEZZAgridColumn.OptionsColumn.AllowEdit = false;
			// 
			// FBIMTILTgridColumn
			// 
			this.FBIMTILTgridColumn.Caption = "FBIMTilt";
			this.FBIMTILTgridColumn.FieldName = "FBIMTILT";
			this.FBIMTILTgridColumn.Name = "FBIMTILTgridColumn";
			this.FBIMTILTgridColumn.OptionsColumn.AllowEdit = false;
			// 
			// gcElxFORIENTAMENTO
			// 
			this.gcElxFORIENTAMENTO.Caption = "FOrientamento";
			this.gcElxFORIENTAMENTO.FieldName = "FORIENTAMENTO";
			this.gcElxFORIENTAMENTO.Name = "gcElxFORIENTAMENTO";
			this.gcElxFORIENTAMENTO.OptionsColumn.AllowEdit = false;
			// 
			// gcElxFBIMORIENTAMENTO
			// 
			this.gcElxFBIMORIENTAMENTO.Caption = "FBIMORientamento";
			this.gcElxFBIMORIENTAMENTO.FieldName = "FBIMORIENTAMENTO";
			this.gcElxFBIMORIENTAMENTO.Name = "gcElxFBIMORIENTAMENTO";
			this.gcElxFBIMORIENTAMENTO.OptionsColumn.AllowEdit = false;
			// 
			// gcElxPIANO
			// 
			this.gcElxPIANO.Caption = "PIANO";
			this.gcElxPIANO.FieldName = "PIANO";
			this.gcElxPIANO.Name = "gcElxPIANO";
			this.gcElxPIANO.OptionsColumn.AllowEdit = false;
			// 
			// gridView5
			// 
			this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn45,
			this.gridColumn46,
			this.gridColumn47,
			this.gridColumn48,
			this.gridColumn49,
			this.gridColumn50,
			this.gridColumn51,
			this.gridColumn52,
			this.gridColumn53,
			this.gridColumn54,
			this.gridColumn55});
			this.gridView5.GridControl = this.gridControlELX;
			this.gridView5.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.gridView5.Name = "gridView5";
			this.gridView5.OptionsView.ColumnAutoWidth = false;
			this.gridView5.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			this.gridView5.OptionsView.ShowGroupPanel = false;
			this.gridView5.PaintStyleName = "Skin";
			// 
			// gridColumn45
			// 
			this.gridColumn45.Caption = "TIPOARCHIVIO";
			this.gridColumn45.FieldName = "TIPOARCHIVIO";
			this.gridColumn45.MinWidth = 40;
			this.gridColumn45.Name = "gridColumn45";
			this.gridColumn45.Width = 40;
			// 
			// gridColumn46
			// 
			this.gridColumn46.Caption = "FILE";
			this.gridColumn46.FieldName = "FULLFILENAME";
			this.gridColumn46.Name = "gridColumn46";
			this.gridColumn46.Width = 93;
			// 
			// gridColumn47
			// 
			this.gridColumn47.Caption = "TIPO";
			this.gridColumn47.FieldName = "TIPOELEMENTO";
			this.gridColumn47.MinWidth = 38;
			this.gridColumn47.Name = "gridColumn47";
			this.gridColumn47.Visible = true;
			this.gridColumn47.VisibleIndex = 0;
			this.gridColumn47.Width = 38;
			// 
			// gridColumn48
			// 
			this.gridColumn48.Caption = "ID";
			this.gridColumn48.FieldName = "IDUNICOELEMENTO";
			this.gridColumn48.MinWidth = 55;
			this.gridColumn48.Name = "gridColumn48";
			this.gridColumn48.Visible = true;
			this.gridColumn48.VisibleIndex = 1;
			this.gridColumn48.Width = 55;
			// 
			// gridColumn49
			// 
			this.gridColumn49.Caption = "VALORE";
			this.gridColumn49.FieldName = "VALORE";
			this.gridColumn49.MinWidth = 50;
			this.gridColumn49.Name = "gridColumn49";
			this.gridColumn49.Visible = true;
			this.gridColumn49.VisibleIndex = 2;
			this.gridColumn49.Width = 50;
			// 
			// gridColumn50
			// 
			this.gridColumn50.Caption = "UM";
			this.gridColumn50.FieldName = "UM";
			this.gridColumn50.Name = "gridColumn50";
			this.gridColumn50.Visible = true;
			this.gridColumn50.VisibleIndex = 3;
			this.gridColumn50.Width = 50;
			// 
			// gridColumn51
			// 
			this.gridColumn51.Caption = "OGGETTO";
			this.gridColumn51.FieldName = "OGGETTO";
			this.gridColumn51.Name = "gridColumn51";
			this.gridColumn51.Width = 50;
			// 
			// gridColumn52
			// 
			this.gridColumn52.Caption = "TILT";
			this.gridColumn52.FieldName = "TILT";
			this.gridColumn52.Name = "gridColumn52";
			this.gridColumn52.Visible = true;
			this.gridColumn52.VisibleIndex = 4;
			this.gridColumn52.Width = 50;
			// 
			// gridColumn53
			// 
			this.gridColumn53.Caption = "ORIENTAMENTO";
			this.gridColumn53.FieldName = "ORIENTAMENTO";
			this.gridColumn53.MinWidth = 90;
			this.gridColumn53.Name = "gridColumn53";
			this.gridColumn53.Visible = true;
			this.gridColumn53.VisibleIndex = 5;
			this.gridColumn53.Width = 90;
			// 
			// gridColumn54
			// 
			this.gridColumn54.Caption = "DIM.";
			this.gridColumn54.FieldName = "DIMENSIONE";
			this.gridColumn54.MinWidth = 60;
			this.gridColumn54.Name = "gridColumn54";
			this.gridColumn54.Visible = true;
			this.gridColumn54.VisibleIndex = 6;
			this.gridColumn54.Width = 60;
			// 
			// gridColumn55
			// 
			this.gridColumn55.Caption = "ALTEZZA";
			this.gridColumn55.FieldName = "ALTEZZA";
			this.gridColumn55.MinWidth = 60;
			this.gridColumn55.Name = "gridColumn55";
			this.gridColumn55.Visible = true;
			this.gridColumn55.VisibleIndex = 7;
			this.gridColumn55.Width = 60;
			// 
			// gridControlEF5
			// 
			this.gridControlEF5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.gridControlEF5.ContextMenuStrip = this.contextMenuStripCOMPUTO;
			this.gridControlEF5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlEF5.Location = new System.Drawing.Point(0, 0);
			this.gridControlEF5.MainView = this.gridViewEF5;
			this.gridControlEF5.Name = "gridControlEF5";
			this.gridControlEF5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1});
			this.gridControlEF5.Size = new System.Drawing.Size(339, 550);
			this.gridControlEF5.TabIndex = 4;
			this.gridControlEF5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewEF5,
			this.gridView7});
			// 
			// contextMenuStripCOMPUTO
			// 
			this.contextMenuStripCOMPUTO.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStripCOMPUTO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripTextBox1,
			this.toolStripMenuItemSelezionaTutto,
			this.toolStripSeparator8,
			this.toolStripMenuItemEspandiEF5,
			this.toolStripMenuItemRiduciEF5,
			this.toolStripSeparator9,
			this.toolStripMenuCANCELLACOMPUTO,
			this.toolStripSeparator6,
			this.toolStripMenuItemSettaSelezionato,
			this.toolStripSeparator2,
			this.toolStripMenuItemCollegaNuoveVociComputo,
			this.toolStripMenuItemCollegaVociComputoGiaAssociate,
			this.toolStripSeparator1,
			this.tsMenuModificaSingolaECM,
			this.tsMenuModificaMultiplaECM,
			this.toolStripSeparator3,
			this.toolStripMenuSALVACOMPUTO,
			this.toolStripMenuREFRESHCOMPUTO});
			this.contextMenuStripCOMPUTO.Name = "contextMenuStrip1";
			this.contextMenuStripCOMPUTO.Size = new System.Drawing.Size(339, 307);
			this.contextMenuStripCOMPUTO.Text = "Euclide Computo e Contabilità ";
			this.contextMenuStripCOMPUTO.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripCOMPUTO_Opening);
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.BackColor = System.Drawing.SystemColors.MenuHighlight;
			this.toolStripTextBox1.ForeColor = System.Drawing.SystemColors.MenuBar;
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.ReadOnly = true;
			this.toolStripTextBox1.Size = new System.Drawing.Size(200, 23);
			this.toolStripTextBox1.Text = "Euclide Computo e Contabilità ";
			// 
			// toolStripMenuItemSelezionaTutto
			// 
			this.toolStripMenuItemSelezionaTutto.Name = "toolStripMenuItemSelezionaTutto";
			this.toolStripMenuItemSelezionaTutto.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemSelezionaTutto.Text = "Seleziona tutto";
			this.toolStripMenuItemSelezionaTutto.Click += new System.EventHandler(this.toolStripMenuItemSelezionaTutto_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(335, 6);
			// 
			// toolStripMenuItemEspandiEF5
			// 
			this.toolStripMenuItemEspandiEF5.Name = "toolStripMenuItemEspandiEF5";
			this.toolStripMenuItemEspandiEF5.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemEspandiEF5.Text = "Espandi gruppi";
			this.toolStripMenuItemEspandiEF5.Click += new System.EventHandler(this.toolStripMenuItemEspandiEF5_Click);
			// 
			// toolStripMenuItemRiduciEF5
			// 
			this.toolStripMenuItemRiduciEF5.Name = "toolStripMenuItemRiduciEF5";
			this.toolStripMenuItemRiduciEF5.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemRiduciEF5.Text = "Riduci gruppi";
			this.toolStripMenuItemRiduciEF5.Click += new System.EventHandler(this.toolStripMenuItemRiduciEF5_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(335, 6);
			// 
			// toolStripMenuCANCELLACOMPUTO
			// 
			this.toolStripMenuCANCELLACOMPUTO.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuCANCELLACOMPUTO.Image");
			this.toolStripMenuCANCELLACOMPUTO.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripMenuCANCELLACOMPUTO.Name = "toolStripMenuCANCELLACOMPUTO";
			this.toolStripMenuCANCELLACOMPUTO.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.toolStripMenuCANCELLACOMPUTO.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuCANCELLACOMPUTO.Text = "Cancella Record";
			this.toolStripMenuCANCELLACOMPUTO.Click += new System.EventHandler(this.toolStripMenuCANCELLACOMPUTO_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(335, 6);
			// 
			// toolStripMenuItemSettaSelezionato
			// 
			this.toolStripMenuItemSettaSelezionato.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemSettaSelezionato.Image");
			this.toolStripMenuItemSettaSelezionato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripMenuItemSettaSelezionato.Name = "toolStripMenuItemSettaSelezionato";
			this.toolStripMenuItemSettaSelezionato.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemSettaSelezionato.Tag = "EF5";
			this.toolStripMenuItemSettaSelezionato.Text = "Imposta Selezionato";
			this.toolStripMenuItemSettaSelezionato.Click += new System.EventHandler(this.toolStripMenuItemSettaSelezionato_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(335, 6);
			// 
			// toolStripMenuItemCollegaNuoveVociComputo
			// 
			this.toolStripMenuItemCollegaNuoveVociComputo.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemCollegaNuoveVociComputo.Image");
			this.toolStripMenuItemCollegaNuoveVociComputo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripMenuItemCollegaNuoveVociComputo.Name = "toolStripMenuItemCollegaNuoveVociComputo";
			this.toolStripMenuItemCollegaNuoveVociComputo.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemCollegaNuoveVociComputo.Text = "Collega nuove voci di computo";
			this.toolStripMenuItemCollegaNuoveVociComputo.Click += new System.EventHandler(this.toolStripMenuItemCollegaNuoveVociComputo_Click);
			// 
			// toolStripMenuItemCollegaVociComputoGiaAssociate
			// 
			this.toolStripMenuItemCollegaVociComputoGiaAssociate.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItemCollegaVociComputoGiaAssociate.Image");
			this.toolStripMenuItemCollegaVociComputoGiaAssociate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripMenuItemCollegaVociComputoGiaAssociate.Name = "toolStripMenuItemCollegaVociComputoGiaAssociate";
			this.toolStripMenuItemCollegaVociComputoGiaAssociate.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuItemCollegaVociComputoGiaAssociate.Text = "Collega voci di computo già associate";
			this.toolStripMenuItemCollegaVociComputoGiaAssociate.Click += new System.EventHandler(this.toolStripMenuItemCollegaVociComputoGiaAssociate_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(335, 6);
			// 
			// tsMenuModificaSingolaECM
			// 
			this.tsMenuModificaSingolaECM.Image = (System.Drawing.Image)resources.GetObject("tsMenuModificaSingolaECM.Image");
			this.tsMenuModificaSingolaECM.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsMenuModificaSingolaECM.Name = "tsMenuModificaSingolaECM";
			this.tsMenuModificaSingolaECM.Size = new System.Drawing.Size(338, 22);
			this.tsMenuModificaSingolaECM.Text = "Modifica il collegamento selezionato...";
			this.tsMenuModificaSingolaECM.Click += new System.EventHandler(this.gridViewEF5_DoubleClick);
			// 
			// tsMenuModificaMultiplaECM
			// 
			this.tsMenuModificaMultiplaECM.Image = (System.Drawing.Image)resources.GetObject("tsMenuModificaMultiplaECM.Image");
			this.tsMenuModificaMultiplaECM.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsMenuModificaMultiplaECM.Name = "tsMenuModificaMultiplaECM";
			this.tsMenuModificaMultiplaECM.Size = new System.Drawing.Size(338, 22);
			this.tsMenuModificaMultiplaECM.Text = "Modifica tutti i collegamenti del tipo selezionato...";
			this.tsMenuModificaMultiplaECM.Click += new System.EventHandler(this.tsMenuModificaMultiplaECM_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(335, 6);
			// 
			// toolStripMenuSALVACOMPUTO
			// 
			this.toolStripMenuSALVACOMPUTO.Name = "toolStripMenuSALVACOMPUTO";
			this.toolStripMenuSALVACOMPUTO.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuSALVACOMPUTO.Text = "Salva file di collegamento";
			this.toolStripMenuSALVACOMPUTO.Click += new System.EventHandler(this.btnMenuSalvaXML_Click);
			// 
			// toolStripMenuREFRESHCOMPUTO
			// 
			this.toolStripMenuREFRESHCOMPUTO.Name = "toolStripMenuREFRESHCOMPUTO";
			this.toolStripMenuREFRESHCOMPUTO.Size = new System.Drawing.Size(338, 22);
			this.toolStripMenuREFRESHCOMPUTO.Text = "Refresh";
			this.toolStripMenuREFRESHCOMPUTO.Click += new System.EventHandler(this.toolStripMenuREFRESHCOMPUTO_Click);
			// 
			// gridViewEF5
			// 
			this.gridViewEF5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.SELEZIONATO,
			this.gridColumn56,
			this.gridColumn57,
			this.gridColumn58,
			this.gridColumn59,
			this.DESCRIZIONEESTESA,
			this.gridColumn61,
			this.gridColumn60,
			this.gridColumn63,
			this.gridColumn64,
			this.gridColumn65,
			this.gridColumn66,
			this.DESCRIZIONEBREVE,
			this.FASCIAPREZZO,
			this.PERCINC,
			this.PERCSIC,
			this.TIPORISORSA,
			this.ONERESIC,
			this.CATDPR34,
			this.VOCEFERRO,
			this.NONSOGGETTOARIBASSO,
			this.ESPLODIANALISI,
			this.DESCRIZIONEMISURAZIONE,
			this.gridColumn62,
			this.FPARTIUGUALI,
			this.FLUNGHEZZA,
			this.FLARGHEZZA,
			this.FALTEZZA,
			this.FBIMPARTIUGUALI,
			this.FBIMLUNGHEZZA,
			this.FBIMLARGHEZZA,
			this.FBIMALTEZZA,
			this.FDESCRIZIONEMISURAZIONE,
			this.FBIMDESCRIZIONEMISURAZIONE});
			this.gridViewEF5.GridControl = this.gridControlEF5;
			this.gridViewEF5.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.gridViewEF5.Name = "gridViewEF5";
			this.gridViewEF5.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewEF5.OptionsMenu.EnableColumnMenu = false;
			this.gridViewEF5.OptionsSelection.MultiSelect = true;
			this.gridViewEF5.OptionsView.ColumnAutoWidth = false;
			this.gridViewEF5.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewEF5.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridViewEF5.OptionsView.ShowGroupPanel = false;
			this.gridViewEF5.OptionsView.ShowIndicator = false;
			this.gridViewEF5.PaintStyleName = "Skin";
			this.gridViewEF5.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewELX_CustomDrawEmptyForeground);
			this.gridViewEF5.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewEF5_CellValueChanged);
			this.gridViewEF5.DoubleClick += new System.EventHandler(this.gridViewEF5_DoubleClick);
			// 
			// SELEZIONATO
			// 
			this.SELEZIONATO.AppearanceCell.Options.UseTextOptions = true;
			this.SELEZIONATO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.SELEZIONATO.AppearanceHeader.Options.UseTextOptions = true;
			this.SELEZIONATO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.SELEZIONATO.Caption = "SEL";
			this.SELEZIONATO.ColumnEdit = this.repositoryItemCheckEdit1;
			this.SELEZIONATO.FieldName = "SELEZIONATO";
			this.SELEZIONATO.Name = "SELEZIONATO";
			this.SELEZIONATO.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.SELEZIONATO.Visible = true;
			this.SELEZIONATO.VisibleIndex = 0;
			this.SELEZIONATO.Width = 47;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "";
			this.repositoryItemCheckEdit1.DisplayValueChecked = "True";
			this.repositoryItemCheckEdit1.DisplayValueGrayed = "False";
			this.repositoryItemCheckEdit1.DisplayValueUnchecked = "False";
			this.repositoryItemCheckEdit1.EditValueChangedDelay = 50;
			this.repositoryItemCheckEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.Tag = "";
			this.repositoryItemCheckEdit1.ValueChecked = "True";
			this.repositoryItemCheckEdit1.ValueGrayed = "False";
			this.repositoryItemCheckEdit1.ValueUnchecked = "False";
			this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
			// 
			// gridColumn56
			// 
			this.gridColumn56.Caption = "TIPOARCHIVIO";
			this.gridColumn56.FieldName = "TIPOARCHIVIO";
			this.gridColumn56.MinWidth = 40;
			this.gridColumn56.Name = "gridColumn56";
			this.gridColumn56.OptionsColumn.AllowEdit = false;
			this.gridColumn56.OptionsColumn.ReadOnly = true;
			this.gridColumn56.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn56.Width = 40;
			// 
			// gridColumn57
			// 
			this.gridColumn57.Caption = "FILE";
			this.gridColumn57.FieldName = "FULLFILENAME";
			this.gridColumn57.Name = "gridColumn57";
			this.gridColumn57.OptionsColumn.AllowEdit = false;
			this.gridColumn57.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn57.Width = 93;
			// 
			// gridColumn58
			// 
			this.gridColumn58.Caption = "TIPO";
			this.gridColumn58.FieldName = "TIPOELEMENTO";
			this.gridColumn58.MinWidth = 38;
			this.gridColumn58.Name = "gridColumn58";
			this.gridColumn58.OptionsColumn.AllowEdit = false;
			this.gridColumn58.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn58.Visible = true;
			this.gridColumn58.VisibleIndex = 1;
			this.gridColumn58.Width = 38;
			// 
			// gridColumn59
			// 
			this.gridColumn59.Caption = "CODICE";
			this.gridColumn59.FieldName = "CODICETARIFFA";
			this.gridColumn59.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn59.MinWidth = 55;
			this.gridColumn59.Name = "gridColumn59";
			this.gridColumn59.OptionsColumn.AllowEdit = false;
			this.gridColumn59.OptionsColumn.ReadOnly = true;
			this.gridColumn59.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn59.Visible = true;
			this.gridColumn59.VisibleIndex = 2;
			this.gridColumn59.Width = 55;
			// 
			// DESCRIZIONEESTESA
			// 
			this.DESCRIZIONEESTESA.Caption = "DESCRIZIONE";
			this.DESCRIZIONEESTESA.FieldName = "DESCRIZIONEESTESA";
			this.DESCRIZIONEESTESA.Name = "DESCRIZIONEESTESA";
			this.DESCRIZIONEESTESA.OptionsColumn.AllowEdit = false;
			this.DESCRIZIONEESTESA.OptionsColumn.ShowInExpressionEditor = false;
			this.DESCRIZIONEESTESA.Visible = true;
			this.DESCRIZIONEESTESA.VisibleIndex = 3;
			// 
			// gridColumn61
			// 
			this.gridColumn61.Caption = "UM";
			this.gridColumn61.FieldName = "UNITA";
			this.gridColumn61.Name = "gridColumn61";
			this.gridColumn61.OptionsColumn.AllowEdit = false;
			this.gridColumn61.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn61.Visible = true;
			this.gridColumn61.VisibleIndex = 4;
			this.gridColumn61.Width = 50;
			// 
			// gridColumn60
			// 
			this.gridColumn60.Caption = "PREZZO";
			this.gridColumn60.FieldName = "PREZZO";
			this.gridColumn60.MinWidth = 50;
			this.gridColumn60.Name = "gridColumn60";
			this.gridColumn60.OptionsColumn.AllowEdit = false;
			this.gridColumn60.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn60.Visible = true;
			this.gridColumn60.VisibleIndex = 5;
			this.gridColumn60.Width = 50;
			// 
			// gridColumn63
			// 
			this.gridColumn63.Caption = "PARTI";
			this.gridColumn63.FieldName = "PARTIUGUALI";
			this.gridColumn63.Name = "gridColumn63";
			this.gridColumn63.OptionsColumn.AllowEdit = false;
			this.gridColumn63.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn63.Visible = true;
			this.gridColumn63.VisibleIndex = 6;
			this.gridColumn63.Width = 50;
			// 
			// gridColumn64
			// 
			this.gridColumn64.Caption = "LUNGHEZZA";
			this.gridColumn64.FieldName = "LUNGHEZZA";
			this.gridColumn64.MinWidth = 90;
			this.gridColumn64.Name = "gridColumn64";
			this.gridColumn64.OptionsColumn.AllowEdit = false;
			this.gridColumn64.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn64.Visible = true;
			this.gridColumn64.VisibleIndex = 7;
			this.gridColumn64.Width = 90;
			// 
			// gridColumn65
			// 
			this.gridColumn65.Caption = "LARGHEZZA";
			this.gridColumn65.FieldName = "LARGHEZZA";
			this.gridColumn65.MinWidth = 60;
			this.gridColumn65.Name = "gridColumn65";
			this.gridColumn65.OptionsColumn.AllowEdit = false;
			this.gridColumn65.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn65.Visible = true;
			this.gridColumn65.VisibleIndex = 8;
			this.gridColumn65.Width = 60;
			// 
			// gridColumn66
			// 
			this.gridColumn66.Caption = "ALTEZZA";
			this.gridColumn66.FieldName = "ALTEZZA";
			this.gridColumn66.MinWidth = 60;
			this.gridColumn66.Name = "gridColumn66";
			this.gridColumn66.OptionsColumn.AllowEdit = false;
			this.gridColumn66.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn66.Visible = true;
			this.gridColumn66.VisibleIndex = 9;
			this.gridColumn66.Width = 60;
			// 
			// DESCRIZIONEBREVE
			// 
			this.DESCRIZIONEBREVE.Caption = "Descrizione";
			this.DESCRIZIONEBREVE.FieldName = "DESCRIZIONEBREVE";
			this.DESCRIZIONEBREVE.Name = "DESCRIZIONEBREVE";
			this.DESCRIZIONEBREVE.OptionsColumn.AllowEdit = false;
			this.DESCRIZIONEBREVE.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FASCIAPREZZO
			// 
			this.FASCIAPREZZO.Caption = "FasciaPrezzo";
			this.FASCIAPREZZO.FieldName = "FASCIAPREZZO";
			this.FASCIAPREZZO.Name = "FASCIAPREZZO";
			this.FASCIAPREZZO.OptionsColumn.AllowEdit = false;
			this.FASCIAPREZZO.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// PERCINC
			// 
			this.PERCINC.Caption = "PercInc";
			this.PERCINC.FieldName = "PERCINC";
			this.PERCINC.Name = "PERCINC";
			this.PERCINC.OptionsColumn.AllowEdit = false;
			this.PERCINC.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// PERCSIC
			// 
			this.PERCSIC.Caption = "PercSic";
			this.PERCSIC.FieldName = "PERCSIC";
			this.PERCSIC.Name = "PERCSIC";
			this.PERCSIC.OptionsColumn.AllowEdit = false;
			this.PERCSIC.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// TIPORISORSA
			// 
			this.TIPORISORSA.Caption = "TipoRisorsa";
			this.TIPORISORSA.FieldName = "TIPORISORSA";
			this.TIPORISORSA.Name = "TIPORISORSA";
			this.TIPORISORSA.OptionsColumn.AllowEdit = false;
			this.TIPORISORSA.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// ONERESIC
			// 
			this.ONERESIC.Caption = "OnereSic";
			this.ONERESIC.FieldName = "ONERESIC";
			this.ONERESIC.Name = "ONERESIC";
			this.ONERESIC.OptionsColumn.AllowEdit = false;
			this.ONERESIC.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// CATDPR34
			// 
			this.CATDPR34.Caption = "CatDPR34";
			this.CATDPR34.FieldName = "CATDPR34";
			this.CATDPR34.Name = "CATDPR34";
			this.CATDPR34.OptionsColumn.AllowEdit = false;
			this.CATDPR34.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// VOCEFERRO
			// 
			this.VOCEFERRO.Caption = "VoceFerro";
			this.VOCEFERRO.FieldName = "VOCEFERRO";
			this.VOCEFERRO.Name = "VOCEFERRO";
			this.VOCEFERRO.OptionsColumn.AllowEdit = false;
			this.VOCEFERRO.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// NONSOGGETTOARIBASSO
			// 
			this.NONSOGGETTOARIBASSO.Caption = "NonSoggettoARibasso";
			this.NONSOGGETTOARIBASSO.FieldName = "NONSOGGETTOARIBASSO";
			this.NONSOGGETTOARIBASSO.Name = "NONSOGGETTOARIBASSO";
			this.NONSOGGETTOARIBASSO.OptionsColumn.AllowEdit = false;
			this.NONSOGGETTOARIBASSO.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// ESPLODIANALISI
			// 
			this.ESPLODIANALISI.Caption = "EsplodiAnalisi";
			this.ESPLODIANALISI.FieldName = "ESPLODIANALISI";
			this.ESPLODIANALISI.Name = "ESPLODIANALISI";
			this.ESPLODIANALISI.OptionsColumn.AllowEdit = false;
			this.ESPLODIANALISI.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// DESCRIZIONEMISURAZIONE
			// 
			this.DESCRIZIONEMISURAZIONE.Caption = "DescrizioneMisurazione";
			this.DESCRIZIONEMISURAZIONE.FieldName = "DESCRIZIONEMISURAZIONE";
			this.DESCRIZIONEMISURAZIONE.Name = "DESCRIZIONEMISURAZIONE";
			this.DESCRIZIONEMISURAZIONE.OptionsColumn.AllowEdit = false;
			this.DESCRIZIONEMISURAZIONE.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// gridColumn62
			// 
			this.gridColumn62.Caption = "OGGETTO";
			this.gridColumn62.FieldName = "OGGETTO";
			this.gridColumn62.Name = "gridColumn62";
			this.gridColumn62.OptionsColumn.AllowEdit = false;
			this.gridColumn62.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumn62.Width = 50;
			// 
			// FPARTIUGUALI
			// 
			this.FPARTIUGUALI.Caption = "F Parti Uguali";
			this.FPARTIUGUALI.FieldName = "FPARTIUGUALI";
			this.FPARTIUGUALI.Name = "FPARTIUGUALI";
			this.FPARTIUGUALI.OptionsColumn.AllowEdit = false;
			this.FPARTIUGUALI.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FLUNGHEZZA
			// 
			this.FLUNGHEZZA.Caption = "F Lunghezza";
			this.FLUNGHEZZA.FieldName = "FLUNGHEZZA";
			this.FLUNGHEZZA.Name = "FLUNGHEZZA";
			this.FLUNGHEZZA.OptionsColumn.AllowEdit = false;
			this.FLUNGHEZZA.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FLARGHEZZA
			// 
			this.FLARGHEZZA.Caption = "FLarghezza";
			this.FLARGHEZZA.FieldName = "FLARGHEZZA";
			this.FLARGHEZZA.Name = "FLARGHEZZA";
			this.FLARGHEZZA.OptionsColumn.AllowEdit = false;
			this.FLARGHEZZA.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FALTEZZA
			// 
			this.FALTEZZA.Caption = "FAltezza";
			this.FALTEZZA.FieldName = "FALTEZZA";
			this.FALTEZZA.Name = "FALTEZZA";
			this.FALTEZZA.OptionsColumn.AllowEdit = false;
			this.FALTEZZA.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FBIMPARTIUGUALI
			// 
			this.FBIMPARTIUGUALI.Caption = "FBIM Parti Uguali";
			this.FBIMPARTIUGUALI.FieldName = "FBIMPARTIUGUALI";
			this.FBIMPARTIUGUALI.Name = "FBIMPARTIUGUALI";
			this.FBIMPARTIUGUALI.OptionsColumn.AllowEdit = false;
			this.FBIMPARTIUGUALI.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FBIMLUNGHEZZA
			// 
			this.FBIMLUNGHEZZA.Caption = "FBIM Lunghezza";
			this.FBIMLUNGHEZZA.FieldName = "FBIMLUNGHEZZA";
			this.FBIMLUNGHEZZA.Name = "FBIMLUNGHEZZA";
			this.FBIMLUNGHEZZA.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FBIMLARGHEZZA
			// 
			this.FBIMLARGHEZZA.Caption = "FBIM Larghezza";
			this.FBIMLARGHEZZA.FieldName = "FBIMLARGHEZZA";
			this.FBIMLARGHEZZA.Name = "FBIMLARGHEZZA";
			this.FBIMLARGHEZZA.OptionsColumn.AllowEdit = false;
			this.FBIMLARGHEZZA.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FBIMALTEZZA
			// 
			this.FBIMALTEZZA.Caption = "FBIM Altezza";
			this.FBIMALTEZZA.FieldName = "FBIMALTEZZA";
			this.FBIMALTEZZA.Name = "FBIMALTEZZA";
			this.FBIMALTEZZA.OptionsColumn.AllowEdit = false;
			this.FBIMALTEZZA.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// FDESCRIZIONEMISURAZIONE
			// 
			this.FDESCRIZIONEMISURAZIONE.Caption = "FDESCRIZIONEMISURAZIONE";
			this.FDESCRIZIONEMISURAZIONE.FieldName = "FDESCRIZIONEMISURAZIONE";
			this.FDESCRIZIONEMISURAZIONE.Name = "FDESCRIZIONEMISURAZIONE";
			// 
			// FBIMDESCRIZIONEMISURAZIONE
			// 
			this.FBIMDESCRIZIONEMISURAZIONE.Caption = "FBIMDESCRIZIONEMISURAZIONE";
			this.FBIMDESCRIZIONEMISURAZIONE.FieldName = "FBIMDESCRIZIONEMISURAZIONE";
			this.FBIMDESCRIZIONEMISURAZIONE.Name = "FBIMDESCRIZIONEMISURAZIONE";
			// 
			// gridView7
			// 
			this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn67,
			this.gridColumn68,
			this.gridColumn69,
			this.gridColumn70,
			this.gridColumn71,
			this.gridColumn72,
			this.gridColumn73,
			this.gridColumn74,
			this.gridColumn75,
			this.gridColumn76,
			this.gridColumn77});
			this.gridView7.GridControl = this.gridControlEF5;
			this.gridView7.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.gridView7.Name = "gridView7";
			this.gridView7.OptionsView.ColumnAutoWidth = false;
			this.gridView7.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			this.gridView7.OptionsView.ShowGroupPanel = false;
			this.gridView7.PaintStyleName = "Skin";
			// 
			// gridColumn67
			// 
			this.gridColumn67.Caption = "TIPOARCHIVIO";
			this.gridColumn67.FieldName = "TIPOARCHIVIO";
			this.gridColumn67.MinWidth = 40;
			this.gridColumn67.Name = "gridColumn67";
			this.gridColumn67.Width = 40;
			// 
			// gridColumn68
			// 
			this.gridColumn68.Caption = "FILE";
			this.gridColumn68.FieldName = "FULLFILENAME";
			this.gridColumn68.Name = "gridColumn68";
			this.gridColumn68.Width = 93;
			// 
			// gridColumn69
			// 
			this.gridColumn69.Caption = "TIPO";
			this.gridColumn69.FieldName = "TIPOELEMENTO";
			this.gridColumn69.MinWidth = 38;
			this.gridColumn69.Name = "gridColumn69";
			this.gridColumn69.Visible = true;
			this.gridColumn69.VisibleIndex = 0;
			this.gridColumn69.Width = 38;
			// 
			// gridColumn70
			// 
			this.gridColumn70.Caption = "ID";
			this.gridColumn70.FieldName = "IDUNICOELEMENTO";
			this.gridColumn70.MinWidth = 55;
			this.gridColumn70.Name = "gridColumn70";
			this.gridColumn70.Visible = true;
			this.gridColumn70.VisibleIndex = 1;
			this.gridColumn70.Width = 55;
			// 
			// gridColumn71
			// 
			this.gridColumn71.Caption = "VALORE";
			this.gridColumn71.FieldName = "VALORE";
			this.gridColumn71.MinWidth = 50;
			this.gridColumn71.Name = "gridColumn71";
			this.gridColumn71.Visible = true;
			this.gridColumn71.VisibleIndex = 2;
			this.gridColumn71.Width = 50;
			// 
			// gridColumn72
			// 
			this.gridColumn72.Caption = "UM";
			this.gridColumn72.FieldName = "UM";
			this.gridColumn72.Name = "gridColumn72";
			this.gridColumn72.Visible = true;
			this.gridColumn72.VisibleIndex = 3;
			this.gridColumn72.Width = 50;
			// 
			// gridColumn73
			// 
			this.gridColumn73.Caption = "OGGETTO";
			this.gridColumn73.FieldName = "OGGETTO";
			this.gridColumn73.Name = "gridColumn73";
			this.gridColumn73.Width = 50;
			// 
			// gridColumn74
			// 
			this.gridColumn74.Caption = "TILT";
			this.gridColumn74.FieldName = "TILT";
			this.gridColumn74.Name = "gridColumn74";
			this.gridColumn74.Visible = true;
			this.gridColumn74.VisibleIndex = 4;
			this.gridColumn74.Width = 50;
			// 
			// gridColumn75
			// 
			this.gridColumn75.Caption = "ORIENTAMENTO";
			this.gridColumn75.FieldName = "ORIENTAMENTO";
			this.gridColumn75.MinWidth = 90;
			this.gridColumn75.Name = "gridColumn75";
			this.gridColumn75.Visible = true;
			this.gridColumn75.VisibleIndex = 5;
			this.gridColumn75.Width = 90;
			// 
			// gridColumn76
			// 
			this.gridColumn76.Caption = "DIM.";
			this.gridColumn76.FieldName = "DIMENSIONE";
			this.gridColumn76.MinWidth = 60;
			this.gridColumn76.Name = "gridColumn76";
			this.gridColumn76.Visible = true;
			this.gridColumn76.VisibleIndex = 6;
			this.gridColumn76.Width = 60;
			// 
			// gridColumn77
			// 
			this.gridColumn77.Caption = "ALTEZZA";
			this.gridColumn77.FieldName = "ALTEZZA";
			this.gridColumn77.MinWidth = 60;
			this.gridColumn77.Name = "gridColumn77";
			this.gridColumn77.Visible = true;
			this.gridColumn77.VisibleIndex = 7;
			this.gridColumn77.Width = 60;
			// 
			// dockPanelLIVELLI
			// 
			this.dockPanelLIVELLI.Controls.Add(this.dockPanel3_Container);
			this.dockPanelLIVELLI.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
			this.dockPanelLIVELLI.FloatSize = new System.Drawing.Size(319, 200);
			this.dockPanelLIVELLI.FloatVertical = true;
			this.dockPanelLIVELLI.ID = new System.Guid("46f769ff-1b4c-4b1e-ac00-a3e7a9eac7f5");
			this.dockPanelLIVELLI.Location = new System.Drawing.Point(325, 158);
			this.dockPanelLIVELLI.Name = "dockPanelLIVELLI";
			this.dockPanelLIVELLI.Options.ShowCloseButton = false;
			this.dockPanelLIVELLI.OriginalSize = new System.Drawing.Size(200, 200);
			this.dockPanelLIVELLI.Size = new System.Drawing.Size(676, 200);
			this.dockPanelLIVELLI.Text = "Livelli";
			// 
			// dockPanel3_Container
			// 
			this.dockPanel3_Container.Controls.Add(this._treeListLivelli);
			this.dockPanel3_Container.Location = new System.Drawing.Point(3, 26);
			this.dockPanel3_Container.Name = "dockPanel3_Container";
			this.dockPanel3_Container.Size = new System.Drawing.Size(670, 170);
			this.dockPanel3_Container.TabIndex = 0;
			// 
			// _treeListLivelli
			// 
			this._treeListLivelli.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumn5,
			this.instance});
			this._treeListLivelli.Cursor = System.Windows.Forms.Cursors.Default;
			this._treeListLivelli.Dock = System.Windows.Forms.DockStyle.Fill;
			this._treeListLivelli.Location = new System.Drawing.Point(0, 0);
			this._treeListLivelli.Name = "_treeListLivelli";
			this._treeListLivelli.OptionsBehavior.AutoSelectAllInEditor = false;
			this._treeListLivelli.OptionsBehavior.Editable = false;
			this._treeListLivelli.OptionsView.ShowColumns = false;
			this._treeListLivelli.OptionsView.ShowIndicator = false;
			this._treeListLivelli.Size = new System.Drawing.Size(670, 170);
			this._treeListLivelli.TabIndex = 0;
			this._treeListLivelli.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this._treeListLivelli_NodeCellStyle);
			this._treeListLivelli.Click += new System.EventHandler(this._treeListLivelli_Click);
			// 
			// treeListColumn5
			// 
			this.treeListColumn5.Caption = "treeListColumn5";
			this.treeListColumn5.FieldName = "treeListColumn5";
			this.treeListColumn5.Name = "treeListColumn5";
			this.treeListColumn5.Visible = true;
			this.treeListColumn5.VisibleIndex = 0;
			// 
			// instance
			// 
			this.instance.Caption = "treeListColumn6";
			this.instance.FieldName = "instance";
			this.instance.Name = "instance";
			// 
			// dockPanelFiltri
			// 
			this.dockPanelFiltri.Controls.Add(this.controlContainer1);
			this.dockPanelFiltri.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
			this.dockPanelFiltri.FloatLocation = new System.Drawing.Point(515, 367);
			this.dockPanelFiltri.FloatSize = new System.Drawing.Size(337, 140);
			this.dockPanelFiltri.ID = new System.Guid("ed0ea9c8-2892-4409-8081-7fc2ca621c92");
			this.dockPanelFiltri.Location = new System.Drawing.Point(0, 0);
			this.dockPanelFiltri.Name = "dockPanelFiltri";
			this.dockPanelFiltri.Options.AllowDockAsTabbedDocument = false;
			this.dockPanelFiltri.Options.AllowDockBottom = false;
			this.dockPanelFiltri.Options.AllowDockFill = false;
			this.dockPanelFiltri.Options.AllowDockLeft = false;
			this.dockPanelFiltri.Options.AllowDockRight = false;
			this.dockPanelFiltri.Options.AllowDockTop = false;
			this.dockPanelFiltri.Options.ResizeDirection = DevExpress.XtraBars.Docking.Helpers.ResizeDirection.None;
			this.dockPanelFiltri.Options.ShowAutoHideButton = false;
			this.dockPanelFiltri.Options.ShowMaximizeButton = false;
			this.dockPanelFiltri.OriginalSize = new System.Drawing.Size(337, 165);
			this.dockPanelFiltri.Size = new System.Drawing.Size(337, 140);
			this.dockPanelFiltri.Text = "Filtri";
			this.dockPanelFiltri.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelFiltri_ClosedPanel);
			// 
			// controlContainer1
			// 
			this.controlContainer1.Controls.Add(this.simpleButtonFilterClear);
			this.controlContainer1.Controls.Add(this.comboBoxEditFilterVoci);
			this.controlContainer1.Controls.Add(this.comboBoxEditFilterSoftware);
			this.controlContainer1.Location = new System.Drawing.Point(4, 26);
			this.controlContainer1.Name = "controlContainer1";
			this.controlContainer1.Size = new System.Drawing.Size(329, 111);
			this.controlContainer1.TabIndex = 0;
			// 
			// simpleButtonFilterClear
			// 
			this.simpleButtonFilterClear.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonFilterClear.ImageOptions.SvgImage");
			this.simpleButtonFilterClear.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
			this.simpleButtonFilterClear.Location = new System.Drawing.Point(215, 5);
			this.simpleButtonFilterClear.Name = "simpleButtonFilterClear";
			this.simpleButtonFilterClear.Size = new System.Drawing.Size(100, 23);
			this.simpleButtonFilterClear.TabIndex = 2;
			this.simpleButtonFilterClear.Text = "Annulla filtro";
			this.simpleButtonFilterClear.Click += new System.EventHandler(this.simpleButtonFilterClear_Click);
			// 
			// comboBoxEditFilterVoci
			// 
			this.comboBoxEditFilterVoci.Enabled = false;
			this.comboBoxEditFilterVoci.Location = new System.Drawing.Point(15, 65);
			this.comboBoxEditFilterVoci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
			this.comboBoxEditFilterVoci.MenuManager = this.ribbonControl;
			this.comboBoxEditFilterVoci.Name = "comboBoxEditFilterVoci";
			this.comboBoxEditFilterVoci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditFilterVoci.Properties.Items.AddRange(new object[] {
			"Solo voci collegate",
			"Solo voci non collegate"});
			this.comboBoxEditFilterVoci.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditFilterVoci.Size = new System.Drawing.Size(300, 20);
			this.comboBoxEditFilterVoci.TabIndex = 1;
			this.comboBoxEditFilterVoci.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditFilterVoci_SelectedIndexChanged);
			// 
			// comboBoxEditFilterSoftware
			// 
			this.comboBoxEditFilterSoftware.Location = new System.Drawing.Point(15, 35);
			this.comboBoxEditFilterSoftware.MenuManager = this.ribbonControl;
			this.comboBoxEditFilterSoftware.Name = "comboBoxEditFilterSoftware";
			this.comboBoxEditFilterSoftware.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditFilterSoftware.Properties.Items.AddRange(new object[] {
			"Euclide Computo & Contabilità",
			"Euclide Certificazione Energetica"});
			this.comboBoxEditFilterSoftware.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditFilterSoftware.Size = new System.Drawing.Size(300, 20);
			this.comboBoxEditFilterSoftware.TabIndex = 0;
			this.comboBoxEditFilterSoftware.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditFilterSoftware_SelectedIndexChanged);
			// 
			// navigationPane1
			// 
			this.navigationPane1.Controls.Add(this.navigationPage1);
			this.navigationPane1.Controls.Add(this.navigationPage2);
			this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
			this.navigationPane1.Location = new System.Drawing.Point(-61856, 143);
			this.navigationPane1.Name = "navigationPane1";
			this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
			this.navigationPage1,
			this.navigationPage2});
			this.navigationPane1.RegularSize = new System.Drawing.Size(197, 425);
			this.navigationPane1.SelectedPage = this.navigationPage1;
			this.navigationPane1.Size = new System.Drawing.Size(197, 425);
			this.navigationPane1.TabIndex = 4;
			this.navigationPane1.Text = "navigationPane1";
			// 
			// navigationPage1
			// 
			this.navigationPage1.Caption = "navigationPage1";
			this.navigationPage1.Name = "navigationPage1";
			this.navigationPage1.Size = new System.Drawing.Size(83, 365);
			// 
			// navigationPage2
			// 
			this.navigationPage2.Caption = "navigationPage2";
			this.navigationPage2.Name = "navigationPage2";
			this.navigationPage2.Size = new System.Drawing.Size(300, 425);
			// 
			// panelControl1
			// 
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(197, 143);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(396, 425);
			this.panelControl1.TabIndex = 5;
			// 
			// ribbonPageGroupNavigation
			// 
			this.ribbonPageGroupNavigation.ItemLinks.Add(this.barButtonItemApri);
			this.ribbonPageGroupNavigation.Name = "ribbonPageGroupNavigation";
			this.ribbonPageGroupNavigation.Text = "Apri";
			// 
			// ribbonPage
			// 
			this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroupNavigation});
			this.ribbonPage.Name = "ribbonPage";
			this.ribbonPage.Text = "File";
			// 
			// ilGridProject
			// 
			this.ilGridProject.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ilGridProject.ImageStream");
			this.ilGridProject.TransparentColor = System.Drawing.Color.Transparent;
			this.ilGridProject.Images.SetKeyName(0, "invisible.png");
			this.ilGridProject.Images.SetKeyName(1, "visible.png");
			// 
			// panelRenderer
			// 
			this.panelRenderer.ContextMenuStrip = this.contextMenuStripPANELRENEDERER;
			this.panelRenderer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRenderer.Location = new System.Drawing.Point(325, 358);
			this.panelRenderer.Name = "panelRenderer";
			this.panelRenderer.Size = new System.Drawing.Size(676, 641);
			this.panelRenderer.TabIndex = 11;
			// 
			// contextMenuStripPANELRENEDERER
			// 
			this.contextMenuStripPANELRENEDERER.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemOrientamento});
			this.contextMenuStripPANELRENEDERER.Name = "contextMenuStripPANELRENEDERER";
			this.contextMenuStripPANELRENEDERER.Size = new System.Drawing.Size(149, 26);
			this.contextMenuStripPANELRENEDERER.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPANELRENEDERER_Opening);
			// 
			// toolStripMenuItemOrientamento
			// 
			this.toolStripMenuItemOrientamento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.nordToolStripMenuItem1,
			this.nordEstToolStripMenuItem1,
			this.estToolStripMenuItem1,
			this.sudEstToolStripMenuItem1,
			this.sudToolStripMenuItem1,
			this.sudOvestToolStripMenuItem1,
			this.ovestToolStripMenuItem1,
			this.nordOvestToolStripMenuItem1});
			this.toolStripMenuItemOrientamento.Name = "toolStripMenuItemOrientamento";
			this.toolStripMenuItemOrientamento.Size = new System.Drawing.Size(148, 22);
			this.toolStripMenuItemOrientamento.Text = "Orientamento";
			// 
			// nordToolStripMenuItem1
			// 
			this.nordToolStripMenuItem1.Name = "nordToolStripMenuItem1";
			this.nordToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
			this.nordToolStripMenuItem1.Text = "Nord";
			this.nordToolStripMenuItem1.Click += new System.EventHandler(this.collegaOrientamento);
			// 
			// nordEstToolStripMenuItem1
			// 
			this.nordEstToolStripMenuItem1.Name = "nordEstToolStripMenuItem1";
			this.nordEstToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
			this.nordEstToolStripMenuItem1.Text = "Nord Est";
			this.nordEstToolStripMenuItem1.Click += new System.EventHandler(this.collegaOrientamento);
			// 
			// estToolStripMenuItem1
			// 
			this.estToolStripMenuItem1.Name = "estToolStripMenuItem1";
			this.estToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
			this.estToolStripMenuItem1.Text = "Est";
			this.estToolStripMenuItem1.Click += new System.EventHandler(this.collegaOrientamento);
			// 
			// sudEstToolStripMenuItem1
			// 
			this.sudEstToolStripMenuItem1.Name = "sudEstToolStripMenuItem1";
			this.sudEstToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
			this.sudEstToolStripMenuItem1.Text = "Sud Est";
			this.sudEstToolStripMenuItem1.Click += new System.EventHandler(this.collegaOrientamento);
			// 
			// sudToolStripMenuItem1
			// 
			this.sudToolStripMenuItem1.Name = "sudToolStripMenuItem1";
			this.sudToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
			this.sudToolStripMenuItem1.Text = "Sud";
			this.sudToolStripMenuItem1.Click += new System.EventHandler(this.collegaOrientamento);
			// 
			// sudOvestToolStripMenuItem1
			// 
			this.sudOvestToolStripMenuItem1.Name = "sudOvestToolStripMenuItem1";
			this.sudOvestToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
			this.sudOvestToolStripMenuItem1.Text = "Sud Ovest";
			this.sudOvestToolStripMenuItem1.Click += new System.EventHandler(this.collegaOrientamento);
			// 
			// ovestToolStripMenuItem1
			// 
			this.ovestToolStripMenuItem1.Name = "ovestToolStripMenuItem1";
			this.ovestToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
			this.ovestToolStripMenuItem1.Text = "Ovest";
			this.ovestToolStripMenuItem1.Click += new System.EventHandler(this.collegaOrientamento);
			// 
			// nordOvestToolStripMenuItem1
			// 
			this.nordOvestToolStripMenuItem1.Name = "nordOvestToolStripMenuItem1";
			this.nordOvestToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
			this.nordOvestToolStripMenuItem1.Text = "Nord Ovest";
			this.nordOvestToolStripMenuItem1.Click += new System.EventHandler(this.collegaOrientamento);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Collega nuove voci di computo";
			this.barButtonItem1.Id = 10;
			this.barButtonItem1.ImageOptions.ImageIndex = 4;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// popupMenu1
			// 
			this.popupMenu1.Name = "popupMenu1";
			this.popupMenu1.Ribbon = this.ribbonControl;
			// 
			// splashScreenManager1
			// 
			this.splashScreenManager1.ClosingDelay = 500;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1355, 1023);
			this.Controls.Add(this.backstageViewControl1);
			this.Controls.Add(this.panelRenderer);
			this.Controls.Add(this.dockPanelLIVELLI);
			this.Controls.Add(this.dockPanel2);
			this.Controls.Add(this.dockPanel1);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbonControl);
			this.IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("MainForm.IconOptions.Icon");
			this.Name = "MainForm";
			this.Ribbon = this.ribbonControl;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "JalvoTra";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			((System.ComponentModel.ISupportInitialize)this.repositoryItemPictureEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tabbedView).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ribbonControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.backstageViewControl1).EndInit();
			this.backstageViewControl1.ResumeLayout(false);
			this.backstageViewClientControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.recentItemControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.imageCollectionProject).EndInit();
			((System.ComponentModel.ISupportInitialize)this.popupMenuFAQ).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemProgressBar1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.popupMenuPanelColor).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemMarqueeProgressBar1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemMarqueeProgressBar2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tabbedView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dockManager1).EndInit();
			this.dockPanelDEBUG.ResumeLayout(false);
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelControl3).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.searchControlProject.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridControl1).EndInit();
			this.contextMenuStripPROJECT.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._gridViewProject).EndInit();
			this.dockPanel2.ResumeLayout(false);
			this.dockPanel2_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelControl4).EndInit();
			this.panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.tabPane).EndInit();
			this.tabPane.ResumeLayout(false);
			this.tabNavigationPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._treeListPropertiesProject).EndInit();
			this.tabNavigationPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._treeListPropertiesIfcItem).EndInit();
			this.tabNavigationPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainerControl1).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gridControlELX).EndInit();
			this.contextMenuStripCERTIFICAZIONE.ResumeLayout(false);
			this.contextMenuStripCERTIFICAZIONE.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.gridViewELX).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridControlEF5).EndInit();
			this.contextMenuStripCOMPUTO.ResumeLayout(false);
			this.contextMenuStripCOMPUTO.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.gridViewEF5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView7).EndInit();
			this.dockPanelLIVELLI.ResumeLayout(false);
			this.dockPanel3_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._treeListLivelli).EndInit();
			this.dockPanelFiltri.ResumeLayout(false);
			this.controlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.comboBoxEditFilterVoci.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEditFilterSoftware.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.navigationPane1).EndInit();
			this.navigationPane1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
			this.contextMenuStripPANELRENEDERER.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.popupMenu1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}

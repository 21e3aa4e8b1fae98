/*
 * Shows a read-only preview of the elements chosen for export, grouped by element type, and lets
 * the user confirm or cancel. The constructor loads the element template from the folder named in
 * the registry and binds its "elemento" table to the grid. It then reads the project's ".ifcg"
 * file into the same DataSet. Finally it shows only rows marked as selected, deletes rows with an
 * empty OGGETTO and expands every group.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalvoTra
{
    public class AnteprimaCertificazioneForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;

        private DevExpress.XtraGrid.GridControl gridControlELX;

        private GridView gridViewELX;

        private GridColumn gcElxSELEZIONATO;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        private GridColumn gridColumn34;

        private GridColumn gridColumn35;

        private GridColumn gridColumn36;

        private GridColumn gcElxIDUNICOELEMENTO;

        private GridColumn gcElxDESCRIZIONE;

        private GridColumn gridColumn39;

        private GridColumn gridColumn38;

        private GridColumn gridColumn43;

        private GridColumn gridColumn44;

        private GridColumn gridColumn41;

        private GridColumn gridColumn42;

        private GridColumn gridColumn40;

        private GridView gridView5;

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

        private GridColumn FDescrizione;

        private GridColumn FDIMENSIONE;

        private GridColumn FALTEZZAgridColumn;

        private GridColumn FTILTgridColumn;

        private GridColumn FBIMDESCRIZIONEgridColumn;

        private GridColumn FBIMDIMENSIONEgridColumn;

        private GridColumn FBIMALTEZZAgridColumn;

        private GridColumn FBIMTILTgridColumn;

        private GridColumn gcElxFORIENTAMENTO;

        private GridColumn gcElxFBIMORIENTAMENTO;

        private PanelControl panelControl1;

        private SimpleButton buttonEsporta;

        private SimpleButton buttonAnnulla;

        private GridColumn gcElxPIANO;

        /// <summary>
        /// Shared by both reads: the template is read first, then the project file's data is merged
        /// into the same tables.
        /// </summary>
        private DataSet xmlDataSet = new DataSet("XML DataSet");

        public AnteprimaCertificazioneForm()
        {
            InitializeComponent();
            Settaggi.cJalvoTraSystemPath = (string)Microsoft.Win32.Registry.GetValue(Settaggi.cIFCkeyName, "SystemPath", "");
            xmlDataSet.ReadXml(Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cModelFileName);
            gridControlELX.DataSource = xmlDataSet.Tables["elemento"];
            // Drops the last four characters of the model path, e.g. "C:\p\casa.ifc" becomes
            // "C:\p\casa", so the ".ifcg" file beside it is read.
            string fullPath = MainForm.globalIFCFullPath.Substring(0, MainForm.globalIFCFullPath.Length - 4);
            xmlDataSet.ReadXml(fullPath + ".ifcg", XmlReadMode.InferSchema);
            // The grid was bound before the second read, so it is refreshed to show the merged
            // rows.
            gridControlELX.RefreshDataSource();
            // Index 3 in the AddRange order is the TIPOELEMENTO column, so rows are grouped by
            // element type.
            gridViewELX.Columns[3].GroupIndex = 0;
            // The text 'True' is compared because the check editor stores "True" and "False" as
            // strings.
            gridViewELX.ActiveFilterString = "[SELEZIONATO] = 'True'";
            RimuoviRecordVuoti(gridViewELX);
            gridViewELX.ExpandAllGroups();
        }

        /// <summary>
        /// Swaps in a filter on empty OGGETTO only, which replaces the selection filter, so empty
        /// rows are removed whether selected or not. The row count is taken once, and the caller's
        /// filter is restored afterwards.
        /// </summary>
        private void RimuoviRecordVuoti(GridView myGrid)
        {
            string activeFilterString = myGrid.ActiveFilterString;
            myGrid.ActiveFilterString = "[OGGETTO] = ''";
            int rowCount = myGrid.DataRowCount;
            myGrid.MoveFirst();
            for (int i = 0; i < rowCount; ++i)
            {
                myGrid.DeleteSelectedRows();
                myGrid.MoveNext();
            }
            myGrid.ActiveFilterString = activeFilterString;
        }

        private void buttonEsporta_Click(object sender, EventArgs e)
        {
            // Setting OK is what tells the caller to go ahead with the export.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonAnnulla_Click(object sender, EventArgs e)
        {
            // No result is set here, so the caller does not see OK and skips the export.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only columns with Visible set are shown in the main view; the F and FBIM columns stay
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlELX = new DevExpress.XtraGrid.GridControl();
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEsporta = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlELX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewELX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlELX
            // 
            this.gridControlELX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridControlELX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlELX.Location = new System.Drawing.Point(0, 0);
            this.gridControlELX.MainView = this.gridViewELX;
            this.gridControlELX.Name = "gridControlELX";
            this.gridControlELX.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlELX.Size = new System.Drawing.Size(802, 486);
            this.gridControlELX.TabIndex = 4;
            this.gridControlELX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewELX,
            this.gridView5});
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
            this.gridViewELX.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewELX.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewELX.OptionsView.ShowGroupPanel = false;
            this.gridViewELX.OptionsView.ShowIndicator = false;
            this.gridViewELX.PaintStyleName = "Skin";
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
            this.gridColumn36.VisibleIndex = 0;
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
            this.gcElxIDUNICOELEMENTO.VisibleIndex = 1;
            this.gcElxIDUNICOELEMENTO.Width = 55;
            // 
            // gcElxDESCRIZIONE
            // 
            this.gcElxDESCRIZIONE.Caption = "DESCRIZIONE";
            this.gcElxDESCRIZIONE.FieldName = "DESCRIZIONE";
            this.gcElxDESCRIZIONE.MinWidth = 250;
            this.gcElxDESCRIZIONE.Name = "gcElxDESCRIZIONE";
            this.gcElxDESCRIZIONE.OptionsColumn.AllowEdit = false;
            this.gcElxDESCRIZIONE.Visible = true;
            this.gcElxDESCRIZIONE.VisibleIndex = 2;
            this.gcElxDESCRIZIONE.Width = 250;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "UM";
            this.gridColumn39.FieldName = "UM";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 3;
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
            this.gridColumn38.VisibleIndex = 4;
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
            this.gridColumn43.VisibleIndex = 5;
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
            this.gridColumn44.VisibleIndex = 6;
            this.gridColumn44.Width = 60;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "TILT";
            this.gridColumn41.FieldName = "TILT";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 7;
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
            this.gridColumn42.VisibleIndex = 8;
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
            this.gcElxPIANO.Visible = true;
            this.gcElxPIANO.VisibleIndex = 9;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.buttonAnnulla);
            this.panelControl1.Controls.Add(this.buttonEsporta);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 436);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(802, 50);
            this.panelControl1.TabIndex = 5;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Location = new System.Drawing.Point(562, 15);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(111, 23);
            this.buttonAnnulla.TabIndex = 2;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.Click += new System.EventHandler(this.buttonAnnulla_Click);
            // 
            // buttonEsporta
            // 
            this.buttonEsporta.Location = new System.Drawing.Point(679, 15);
            this.buttonEsporta.Name = "buttonEsporta";
            this.buttonEsporta.Size = new System.Drawing.Size(111, 23);
            this.buttonEsporta.TabIndex = 1;
            this.buttonEsporta.Text = "Esporta";
            this.buttonEsporta.Click += new System.EventHandler(this.buttonEsporta_Click);
            // 
            // AnteprimaCertificazioneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 486);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gridControlELX);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnteprimaCertificazioneForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anteprima esportazione";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlELX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewELX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

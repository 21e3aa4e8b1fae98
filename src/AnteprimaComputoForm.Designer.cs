namespace JalvoTra
{
    partial class AnteprimaComputoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEsporta = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlEF5 = new DevExpress.XtraGrid.GridControl();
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
            this.gridColumnTOTALE = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.buttonAnnulla);
            this.panelControl1.Controls.Add(this.buttonEsporta);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 494);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(930, 50);
            this.panelControl1.TabIndex = 0;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Location = new System.Drawing.Point(689, 15);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(111, 23);
            this.buttonAnnulla.TabIndex = 4;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.Click += new System.EventHandler(this.buttonAnnulla_Click);
            // 
            // buttonEsporta
            // 
            this.buttonEsporta.Location = new System.Drawing.Point(806, 15);
            this.buttonEsporta.Name = "buttonEsporta";
            this.buttonEsporta.Size = new System.Drawing.Size(111, 23);
            this.buttonEsporta.TabIndex = 3;
            this.buttonEsporta.Text = "Esporta";
            this.buttonEsporta.Click += new System.EventHandler(this.buttonEsporta_Click);
            // 
            // gridControlEF5
            // 
            this.gridControlEF5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridControlEF5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEF5.Location = new System.Drawing.Point(0, 0);
            this.gridControlEF5.MainView = this.gridViewEF5;
            this.gridControlEF5.Name = "gridControlEF5";
            this.gridControlEF5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlEF5.Size = new System.Drawing.Size(930, 494);
            this.gridControlEF5.TabIndex = 5;
            this.gridControlEF5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEF5,
            this.gridView7});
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
            this.FBIMDESCRIZIONEMISURAZIONE,
            this.gridColumnTOTALE});
            this.gridViewEF5.GridControl = this.gridControlEF5;
            this.gridViewEF5.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "gridColumnTOTALE", this.gridColumnTOTALE, "", "1")});
            this.gridViewEF5.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewEF5.Name = "gridViewEF5";
            this.gridViewEF5.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewEF5.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEF5.OptionsSelection.MultiSelect = true;
            this.gridViewEF5.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewEF5.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewEF5.OptionsView.ShowGroupPanel = false;
            this.gridViewEF5.OptionsView.ShowIndicator = false;
            this.gridViewEF5.PaintStyleName = "Skin";
            this.gridViewEF5.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewEF5_CustomDrawRowFooterCell);
            this.gridViewEF5.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewEF5_CustomDrawGroupRow);
            this.gridViewEF5.CustomDrawGroupRowCell += new DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventHandler(this.gridViewEF5_CustomDrawGroupRowCell);
            this.gridViewEF5.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewEF5_CustomSummaryCalculate);
            this.gridViewEF5.CustomSummaryExists += new DevExpress.Data.CustomSummaryExistEventHandler(this.gridViewEF5_CustomSummaryExists);
            this.gridViewEF5.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewEF5_CustomUnboundColumnData);
            this.gridViewEF5.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewEF5_CustomColumnDisplayText);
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
            this.repositoryItemCheckEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.Tag = "";
            this.repositoryItemCheckEdit1.ValueChecked = "True";
            this.repositoryItemCheckEdit1.ValueGrayed = "False";
            this.repositoryItemCheckEdit1.ValueUnchecked = "False";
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
            this.gridColumn59.Width = 55;
            // 
            // DESCRIZIONEESTESA
            // 
            this.DESCRIZIONEESTESA.Caption = "DESCRIZIONE";
            this.DESCRIZIONEESTESA.FieldName = "DESCRIZIONEESTESA";
            this.DESCRIZIONEESTESA.Name = "DESCRIZIONEESTESA";
            this.DESCRIZIONEESTESA.OptionsColumn.AllowEdit = false;
            this.DESCRIZIONEESTESA.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "UM";
            this.gridColumn61.FieldName = "UNITA";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            this.gridColumn61.OptionsColumn.ShowInExpressionEditor = false;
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
            this.gridColumn63.VisibleIndex = 2;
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
            this.gridColumn64.VisibleIndex = 3;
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
            this.gridColumn65.VisibleIndex = 4;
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
            this.gridColumn66.VisibleIndex = 5;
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
            this.FDESCRIZIONEMISURAZIONE.Caption = "DESCRIZIONE MISURAZIONE";
            this.FDESCRIZIONEMISURAZIONE.FieldName = "FDESCRIZIONEMISURAZIONE";
            this.FDESCRIZIONEMISURAZIONE.Name = "FDESCRIZIONEMISURAZIONE";
            this.FDESCRIZIONEMISURAZIONE.Visible = true;
            this.FDESCRIZIONEMISURAZIONE.VisibleIndex = 0;
            // 
            // FBIMDESCRIZIONEMISURAZIONE
            // 
            this.FBIMDESCRIZIONEMISURAZIONE.Caption = "FBIMDESCRIZIONEMISURAZIONE";
            this.FBIMDESCRIZIONEMISURAZIONE.FieldName = "FBIMDESCRIZIONEMISURAZIONE";
            this.FBIMDESCRIZIONEMISURAZIONE.Name = "FBIMDESCRIZIONEMISURAZIONE";
            // 
            // gridColumnTOTALE
            // 
            this.gridColumnTOTALE.Caption = "TOTALE";
            this.gridColumnTOTALE.FieldName = "gridColumnTOTALE";
            this.gridColumnTOTALE.Name = "gridColumnTOTALE";
            this.gridColumnTOTALE.OptionsColumn.AllowEdit = false;
            this.gridColumnTOTALE.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnTOTALE.Visible = true;
            this.gridColumnTOTALE.VisibleIndex = 6;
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
            // AnteprimaComputoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 544);
            this.Controls.Add(this.gridControlEF5);
            this.Controls.Add(this.panelControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnteprimaComputoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anteprima esportazione";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonAnnulla;
        private DevExpress.XtraEditors.SimpleButton buttonEsporta;
        private DevExpress.XtraGrid.GridControl gridControlEF5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEF5;
        private DevExpress.XtraGrid.Columns.GridColumn SELEZIONATO;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRIZIONEESTESA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRIZIONEBREVE;
        private DevExpress.XtraGrid.Columns.GridColumn FASCIAPREZZO;
        private DevExpress.XtraGrid.Columns.GridColumn PERCINC;
        private DevExpress.XtraGrid.Columns.GridColumn PERCSIC;
        private DevExpress.XtraGrid.Columns.GridColumn TIPORISORSA;
        private DevExpress.XtraGrid.Columns.GridColumn ONERESIC;
        private DevExpress.XtraGrid.Columns.GridColumn CATDPR34;
        private DevExpress.XtraGrid.Columns.GridColumn VOCEFERRO;
        private DevExpress.XtraGrid.Columns.GridColumn NONSOGGETTOARIBASSO;
        private DevExpress.XtraGrid.Columns.GridColumn ESPLODIANALISI;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRIZIONEMISURAZIONE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn FPARTIUGUALI;
        private DevExpress.XtraGrid.Columns.GridColumn FLUNGHEZZA;
        private DevExpress.XtraGrid.Columns.GridColumn FLARGHEZZA;
        private DevExpress.XtraGrid.Columns.GridColumn FALTEZZA;
        private DevExpress.XtraGrid.Columns.GridColumn FBIMPARTIUGUALI;
        private DevExpress.XtraGrid.Columns.GridColumn FBIMLUNGHEZZA;
        private DevExpress.XtraGrid.Columns.GridColumn FBIMLARGHEZZA;
        private DevExpress.XtraGrid.Columns.GridColumn FBIMALTEZZA;
        private DevExpress.XtraGrid.Columns.GridColumn FDESCRIZIONEMISURAZIONE;
        private DevExpress.XtraGrid.Columns.GridColumn FBIMDESCRIZIONEMISURAZIONE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOTALE;
    }
}

namespace JalvoTra
{
    partial class CollegaComputoForm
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
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dropDownButtonOperazioni = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuOperazioni = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemSostituisciVoce = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSalvaVariabiliPratica = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSalvaVariabiliGenerali = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlUnita = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPrezzo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCodiceTariffa = new DevExpress.XtraEditors.LabelControl();
            this.labelControlListino = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this._treeListPropertiesIfcItem = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageELX = new DevExpress.XtraTab.XtraTabPage();
            this.mruEditOrientamento = new DevExpress.XtraEditors.MRUEdit();
            this.mruEditTilt = new DevExpress.XtraEditors.MRUEdit();
            this.mruEditAltezza = new DevExpress.XtraEditors.MRUEdit();
            this.mruEditDimensione = new DevExpress.XtraEditors.MRUEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.xtraTabPageEF5 = new DevExpress.XtraTab.XtraTabPage();
            this.mruEditHPeso = new DevExpress.XtraEditors.MRUEdit();
            this.mruEditLarghezza = new DevExpress.XtraEditors.MRUEdit();
            this.mruEditLunghezza = new DevExpress.XtraEditors.MRUEdit();
            this.mruEditDescrizione = new DevExpress.XtraEditors.MRUEdit();
            this.mruEditPartiUguali = new DevExpress.XtraEditors.MRUEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPageEF5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.labelTotale = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageELX = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.iFCComputoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOperazioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._treeListPropertiesIfcItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageELX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditOrientamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditTilt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditAltezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditDimensione.Properties)).BeginInit();
            this.xtraTabPageEF5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditHPeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditLarghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditLunghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditPartiUguali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPageEF5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iFCComputoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dataNavigator1);
            this.panelControl1.Controls.Add(this.buttonOk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 585);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(948, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Buttons.Append.Enabled = false;
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Enabled = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.NextPage.Enabled = false;
            this.dataNavigator1.Buttons.NextPage.Visible = false;
            this.dataNavigator1.Buttons.PrevPage.Enabled = false;
            this.dataNavigator1.Buttons.PrevPage.Visible = false;
            this.dataNavigator1.Buttons.Remove.Enabled = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.Location = new System.Drawing.Point(12, 5);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(555, 34);
            this.dataNavigator1.TabIndex = 13;
            this.dataNavigator1.Text = "dataNavigator1";
            this.dataNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Begin;
            this.dataNavigator1.TextStringFormat = "Voce {0} di {1}";
            this.dataNavigator1.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.dataNavigator1_ButtonClick);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(826, 11);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(111, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.dropDownButtonOperazioni);
            this.panelControl2.Controls.Add(this.labelControlUnita);
            this.panelControl2.Controls.Add(this.labelControlPrezzo);
            this.panelControl2.Controls.Add(this.labelControlCodiceTariffa);
            this.panelControl2.Controls.Add(this.labelControlListino);
            this.panelControl2.Controls.Add(this.labelControlDescrizione);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(948, 120);
            this.panelControl2.TabIndex = 2;
            // 
            // dropDownButtonOperazioni
            // 
            this.dropDownButtonOperazioni.AllowFocus = false;
            this.dropDownButtonOperazioni.Appearance.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dropDownButtonOperazioni.Appearance.ForeColor = System.Drawing.Color.White;
            this.dropDownButtonOperazioni.Appearance.Options.UseBackColor = true;
            this.dropDownButtonOperazioni.Appearance.Options.UseFont = true;
            this.dropDownButtonOperazioni.Appearance.Options.UseForeColor = true;
            this.dropDownButtonOperazioni.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDown.BackColor2 = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDown.BorderColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDown.Options.UseBackColor = true;
            this.dropDownButtonOperazioni.AppearanceDropDown.Options.UseBorderColor = true;
            this.dropDownButtonOperazioni.AppearanceDropDownHovered.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDownHovered.BackColor2 = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDownHovered.BorderColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDownHovered.Options.UseBackColor = true;
            this.dropDownButtonOperazioni.AppearanceDropDownHovered.Options.UseBorderColor = true;
            this.dropDownButtonOperazioni.AppearanceDropDownPressed.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDownPressed.BackColor2 = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDownPressed.BorderColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceDropDownPressed.Options.UseBackColor = true;
            this.dropDownButtonOperazioni.AppearanceDropDownPressed.Options.UseBorderColor = true;
            this.dropDownButtonOperazioni.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearanceHovered.Options.UseBackColor = true;
            this.dropDownButtonOperazioni.AppearanceHovered.Options.UseBorderColor = true;
            this.dropDownButtonOperazioni.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.dropDownButtonOperazioni.AppearancePressed.Options.UseBackColor = true;
            this.dropDownButtonOperazioni.AppearancePressed.Options.UseBorderColor = true;
            this.dropDownButtonOperazioni.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dropDownButtonOperazioni.DropDownControl = this.popupMenuOperazioni;
            this.dropDownButtonOperazioni.Location = new System.Drawing.Point(853, 91);
            this.dropDownButtonOperazioni.Name = "dropDownButtonOperazioni";
            this.dropDownButtonOperazioni.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.dropDownButtonOperazioni.Size = new System.Drawing.Size(92, 23);
            this.dropDownButtonOperazioni.TabIndex = 8;
            this.dropDownButtonOperazioni.Text = "Operazioni";
            this.dropDownButtonOperazioni.Click += new System.EventHandler(this.dropDownButtonOperazioni_Click);
            // 
            // popupMenuOperazioni
            // 
            this.popupMenuOperazioni.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSostituisciVoce),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSalvaVariabiliPratica, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSalvaVariabiliGenerali)});
            this.popupMenuOperazioni.Manager = this.barManager1;
            this.popupMenuOperazioni.Name = "popupMenuOperazioni";
            // 
            // barButtonItemSostituisciVoce
            // 
            this.barButtonItemSostituisciVoce.Caption = "Sostituisci voce";
            this.barButtonItemSostituisciVoce.Id = 0;
            this.barButtonItemSostituisciVoce.Name = "barButtonItemSostituisciVoce";
            this.barButtonItemSostituisciVoce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSostituisciVoce_ItemClick);
            // 
            // barButtonItemSalvaVariabiliPratica
            // 
            this.barButtonItemSalvaVariabiliPratica.Caption = "Salva variabili pratica";
            this.barButtonItemSalvaVariabiliPratica.Id = 1;
            this.barButtonItemSalvaVariabiliPratica.Name = "barButtonItemSalvaVariabiliPratica";
            this.barButtonItemSalvaVariabiliPratica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalvaVariabiliPratica_ItemClick);
            // 
            // barButtonItemSalvaVariabiliGenerali
            // 
            this.barButtonItemSalvaVariabiliGenerali.Caption = "Salva variabili generali";
            this.barButtonItemSalvaVariabiliGenerali.Id = 2;
            this.barButtonItemSalvaVariabiliGenerali.Name = "barButtonItemSalvaVariabiliGenerali";
            this.barButtonItemSalvaVariabiliGenerali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalvaVariabiliGenerali_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSostituisciVoce,
            this.barButtonItemSalvaVariabiliPratica,
            this.barButtonItemSalvaVariabiliGenerali});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(948, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 629);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(948, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 629);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(948, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 629);
            // 
            // labelControlUnita
            // 
            this.labelControlUnita.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlUnita.Appearance.Options.UseForeColor = true;
            this.labelControlUnita.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlUnita.Location = new System.Drawing.Point(169, 7);
            this.labelControlUnita.Name = "labelControlUnita";
            this.labelControlUnita.Size = new System.Drawing.Size(24, 13);
            this.labelControlUnita.TabIndex = 5;
            this.labelControlUnita.Text = "unita";
            // 
            // labelControlPrezzo
            // 
            this.labelControlPrezzo.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlPrezzo.Appearance.Options.UseForeColor = true;
            this.labelControlPrezzo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlPrezzo.Location = new System.Drawing.Point(97, 7);
            this.labelControlPrezzo.Name = "labelControlPrezzo";
            this.labelControlPrezzo.Size = new System.Drawing.Size(32, 13);
            this.labelControlPrezzo.TabIndex = 4;
            this.labelControlPrezzo.Text = "prezzo";
            // 
            // labelControlCodiceTariffa
            // 
            this.labelControlCodiceTariffa.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlCodiceTariffa.Appearance.Options.UseForeColor = true;
            this.labelControlCodiceTariffa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlCodiceTariffa.Location = new System.Drawing.Point(12, 7);
            this.labelControlCodiceTariffa.Name = "labelControlCodiceTariffa";
            this.labelControlCodiceTariffa.Size = new System.Drawing.Size(50, 13);
            this.labelControlCodiceTariffa.TabIndex = 3;
            this.labelControlCodiceTariffa.Text = "cod tariffa";
            // 
            // labelControlListino
            // 
            this.labelControlListino.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlListino.Appearance.Options.UseForeColor = true;
            this.labelControlListino.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlListino.Location = new System.Drawing.Point(13, 96);
            this.labelControlListino.Name = "labelControlListino";
            this.labelControlListino.Size = new System.Drawing.Size(27, 13);
            this.labelControlListino.TabIndex = 2;
            this.labelControlListino.Text = "listino";
            // 
            // labelControlDescrizione
            // 
            this.labelControlDescrizione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlDescrizione.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlDescrizione.Appearance.Options.UseFont = true;
            this.labelControlDescrizione.Appearance.Options.UseForeColor = true;
            this.labelControlDescrizione.Appearance.Options.UseTextOptions = true;
            this.labelControlDescrizione.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlDescrizione.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlDescrizione.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.labelControlDescrizione.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(42, 138, 212);
            this.labelControlDescrizione.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.labelControlDescrizione.AppearanceHovered.Options.UseBackColor = true;
            this.labelControlDescrizione.AppearanceHovered.Options.UseBorderColor = true;
            this.labelControlDescrizione.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.labelControlDescrizione.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(42, 138, 212);
            this.labelControlDescrizione.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(42, 138, 212);
            this.labelControlDescrizione.AppearancePressed.Options.UseBackColor = true;
            this.labelControlDescrizione.AppearancePressed.Options.UseBorderColor = true;
            this.labelControlDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlDescrizione.Location = new System.Drawing.Point(12, 26);
            this.labelControlDescrizione.Name = "labelControlDescrizione";
            this.labelControlDescrizione.Size = new System.Drawing.Size(925, 57);
            this.labelControlDescrizione.TabIndex = 1;
            this.labelControlDescrizione.Text = "Descrizione";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this._treeListPropertiesIfcItem);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(578, 120);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(370, 465);
            this.panelControl3.TabIndex = 3;
            // 
            // _treeListPropertiesIfcItem
            // 
            this._treeListPropertiesIfcItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            this._treeListPropertiesIfcItem.Size = new System.Drawing.Size(370, 465);
            this._treeListPropertiesIfcItem.TabIndex = 3;
            this._treeListPropertiesIfcItem.TabStop = false;
            this._treeListPropertiesIfcItem.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this._treeListPropertiesIfcItem_NodeCellStyle);
            this._treeListPropertiesIfcItem.DoubleClick += new System.EventHandler(this._treeListPropertiesIfcItem_DoubleClick);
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
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl4.Controls.Add(this.xtraTabControl1);
            this.panelControl4.Controls.Add(this.tabPane1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 120);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(578, 465);
            this.panelControl4.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageELX;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(595, 474);
            this.xtraTabControl1.TabIndex = 14;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEF5,
            this.xtraTabPageELX});
            // 
            // xtraTabPageELX
            // 
            this.xtraTabPageELX.Controls.Add(this.mruEditOrientamento);
            this.xtraTabPageELX.Controls.Add(this.mruEditTilt);
            this.xtraTabPageELX.Controls.Add(this.mruEditAltezza);
            this.xtraTabPageELX.Controls.Add(this.mruEditDimensione);
            this.xtraTabPageELX.Controls.Add(this.label6);
            this.xtraTabPageELX.Controls.Add(this.label7);
            this.xtraTabPageELX.Controls.Add(this.label8);
            this.xtraTabPageELX.Controls.Add(this.label9);
            this.xtraTabPageELX.Name = "xtraTabPageELX";
            this.xtraTabPageELX.Size = new System.Drawing.Size(593, 472);
            this.xtraTabPageELX.Text = "xtraTabPageELX";
            // 
            // mruEditOrientamento
            // 
            this.mruEditOrientamento.Location = new System.Drawing.Point(112, 126);
            this.mruEditOrientamento.Name = "mruEditOrientamento";
            this.mruEditOrientamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditOrientamento.Size = new System.Drawing.Size(438, 20);
            this.mruEditOrientamento.TabIndex = 35;
            this.mruEditOrientamento.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditOrientamento.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // mruEditTilt
            // 
            this.mruEditTilt.Location = new System.Drawing.Point(112, 92);
            this.mruEditTilt.Name = "mruEditTilt";
            this.mruEditTilt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditTilt.Size = new System.Drawing.Size(438, 20);
            this.mruEditTilt.TabIndex = 34;
            this.mruEditTilt.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditTilt.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // mruEditAltezza
            // 
            this.mruEditAltezza.Location = new System.Drawing.Point(112, 58);
            this.mruEditAltezza.Name = "mruEditAltezza";
            this.mruEditAltezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditAltezza.Size = new System.Drawing.Size(438, 20);
            this.mruEditAltezza.TabIndex = 33;
            this.mruEditAltezza.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditAltezza.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // mruEditDimensione
            // 
            this.mruEditDimensione.Location = new System.Drawing.Point(112, 24);
            this.mruEditDimensione.Name = "mruEditDimensione";
            this.mruEditDimensione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditDimensione.Size = new System.Drawing.Size(438, 20);
            this.mruEditDimensione.TabIndex = 31;
            this.mruEditDimensione.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditDimensione.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 38;
            this.label6.Text = "Orientamento:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 20);
            this.label7.TabIndex = 37;
            this.label7.Text = "Tilt:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(18, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 23);
            this.label8.TabIndex = 36;
            this.label8.Text = "Altezza:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(18, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 15);
            this.label9.TabIndex = 32;
            this.label9.Text = "Dimensione:";
            // 
            // xtraTabPageEF5
            // 
            this.xtraTabPageEF5.Controls.Add(this.mruEditHPeso);
            this.xtraTabPageEF5.Controls.Add(this.mruEditLarghezza);
            this.xtraTabPageEF5.Controls.Add(this.mruEditLunghezza);
            this.xtraTabPageEF5.Controls.Add(this.mruEditDescrizione);
            this.xtraTabPageEF5.Controls.Add(this.mruEditPartiUguali);
            this.xtraTabPageEF5.Controls.Add(this.label5);
            this.xtraTabPageEF5.Controls.Add(this.label4);
            this.xtraTabPageEF5.Controls.Add(this.label3);
            this.xtraTabPageEF5.Controls.Add(this.label2);
            this.xtraTabPageEF5.Controls.Add(this.label1);
            this.xtraTabPageEF5.Controls.Add(this.labelControl1);
            this.xtraTabPageEF5.Name = "xtraTabPageEF5";
            this.xtraTabPageEF5.Size = new System.Drawing.Size(593, 472);
            this.xtraTabPageEF5.Text = "xtraTabPageEF5";
            // 
            // mruEditHPeso
            // 
            this.mruEditHPeso.Location = new System.Drawing.Point(113, 160);
            this.mruEditHPeso.Name = "mruEditHPeso";
            this.mruEditHPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditHPeso.Size = new System.Drawing.Size(438, 20);
            this.mruEditHPeso.TabIndex = 30;
            this.mruEditHPeso.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditHPeso.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // mruEditLarghezza
            // 
            this.mruEditLarghezza.Location = new System.Drawing.Point(113, 126);
            this.mruEditLarghezza.Name = "mruEditLarghezza";
            this.mruEditLarghezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditLarghezza.Size = new System.Drawing.Size(438, 20);
            this.mruEditLarghezza.TabIndex = 29;
            this.mruEditLarghezza.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditLarghezza.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // mruEditLunghezza
            // 
            this.mruEditLunghezza.Location = new System.Drawing.Point(113, 92);
            this.mruEditLunghezza.Name = "mruEditLunghezza";
            this.mruEditLunghezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditLunghezza.Size = new System.Drawing.Size(438, 20);
            this.mruEditLunghezza.TabIndex = 28;
            this.mruEditLunghezza.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditLunghezza.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // mruEditDescrizione
            // 
            this.mruEditDescrizione.Location = new System.Drawing.Point(113, 24);
            this.mruEditDescrizione.Name = "mruEditDescrizione";
            this.mruEditDescrizione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditDescrizione.Size = new System.Drawing.Size(438, 20);
            this.mruEditDescrizione.TabIndex = 24;
            this.mruEditDescrizione.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditDescrizione.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // mruEditPartiUguali
            // 
            this.mruEditPartiUguali.Location = new System.Drawing.Point(113, 58);
            this.mruEditPartiUguali.Name = "mruEditPartiUguali";
            this.mruEditPartiUguali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditPartiUguali.Size = new System.Drawing.Size(438, 20);
            this.mruEditPartiUguali.TabIndex = 26;
            this.mruEditPartiUguali.SelectedValueChanged += new System.EventHandler(this.prelevaValoreMru);
            this.mruEditPartiUguali.Enter += new System.EventHandler(this.mruEditFocus);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(19, 237);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Totale:";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 33;
            this.label4.Text = "H/Peso:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 32;
            this.label3.Text = "Larghezza:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(19, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 23);
            this.label2.TabIndex = 31;
            this.label2.Text = "Lunghezza:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(19, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 15);
            this.label1.TabIndex = 27;
            this.label1.Text = "Parti uguali:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "Descrizione:";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPageEF5);
            this.tabPane1.Controls.Add(this.tabNavigationPageELX);
            this.tabPane1.Location = new System.Drawing.Point(579, 6);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPageEF5,
            this.tabNavigationPageELX});
            this.tabPane1.RegularSize = new System.Drawing.Size(568, 453);
            this.tabPane1.SelectedPage = this.tabNavigationPageELX;
            this.tabPane1.Size = new System.Drawing.Size(568, 453);
            this.tabPane1.TabIndex = 13;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabNavigationPageEF5
            // 
            this.tabNavigationPageEF5.Caption = "tabNavigationPageEF5";
            this.tabNavigationPageEF5.Controls.Add(this.labelTotale);
            this.tabNavigationPageEF5.Name = "tabNavigationPageEF5";
            this.tabNavigationPageEF5.Size = new System.Drawing.Size(550, 409);
            // 
            // labelTotale
            // 
            this.labelTotale.Location = new System.Drawing.Point(115, 304);
            this.labelTotale.Name = "labelTotale";
            this.labelTotale.Size = new System.Drawing.Size(0, 13);
            this.labelTotale.TabIndex = 24;
            // 
            // tabNavigationPageELX
            // 
            this.tabNavigationPageELX.Caption = "tabNavigationPageELX";
            this.tabNavigationPageELX.Name = "tabNavigationPageELX";
            this.tabNavigationPageELX.Size = new System.Drawing.Size(568, 426);
            // 
            // CollegaComputoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 629);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CollegaComputoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Collega computo";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOperazioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._treeListPropertiesIfcItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageELX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mruEditOrientamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditTilt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditAltezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditDimensione.Properties)).EndInit();
            this.xtraTabPageEF5.ResumeLayout(false);
            this.xtraTabPageEF5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditHPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditLarghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditLunghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditPartiUguali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPageEF5.ResumeLayout(false);
            this.tabNavigationPageEF5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iFCComputoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlDescrizione;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraTreeList.TreeList _treeListPropertiesIfcItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.LabelControl labelControlListino;
        private DevExpress.XtraEditors.LabelControl labelControlCodiceTariffa;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private System.Windows.Forms.BindingSource iFCComputoBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControlUnita;
        private DevExpress.XtraEditors.LabelControl labelControlPrezzo;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageEF5;
        private DevExpress.XtraEditors.LabelControl labelTotale;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageELX;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEF5;
        private DevExpress.XtraEditors.MRUEdit mruEditHPeso;
        private DevExpress.XtraEditors.MRUEdit mruEditLarghezza;
        private DevExpress.XtraEditors.MRUEdit mruEditLunghezza;
        private DevExpress.XtraEditors.MRUEdit mruEditDescrizione;
        private DevExpress.XtraEditors.MRUEdit mruEditPartiUguali;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageELX;
        private DevExpress.XtraEditors.MRUEdit mruEditOrientamento;
        private DevExpress.XtraEditors.MRUEdit mruEditTilt;
        private DevExpress.XtraEditors.MRUEdit mruEditAltezza;
        private DevExpress.XtraEditors.MRUEdit mruEditDimensione;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonOperazioni;
        private DevExpress.XtraBars.PopupMenu popupMenuOperazioni;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSostituisciVoce;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalvaVariabiliPratica;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalvaVariabiliGenerali;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}

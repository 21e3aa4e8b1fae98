namespace JalvoTra
{
    partial class ImpostazioniForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabPaneImpostazioni = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPageVariabili = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.comboBoxEditTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.textEditELXTILT = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.textEditELXALTEZZA = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.textEditELXDIMENSIONE = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.textEditEF5HPESO = new DevExpress.XtraEditors.TextEdit();
            this.textEditEF5LARGHEZZA = new DevExpress.XtraEditors.TextEdit();
            this.textEditEF5LUNGHEZZA = new DevExpress.XtraEditors.TextEdit();
            this.textEditEF5PARTIUGUALI = new DevExpress.XtraEditors.TextEdit();
            this.textEditEF5DESCRIZIONE = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneImpostazioni)).BeginInit();
            this.tabPaneImpostazioni.SuspendLayout();
            this.tabNavigationPageVariabili.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditELXTILT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditELXALTEZZA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditELXDIMENSIONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5HPESO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5LARGHEZZA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5LUNGHEZZA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5PARTIUGUALI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5DESCRIZIONE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPaneImpostazioni
            // 
            this.tabPaneImpostazioni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPaneImpostazioni.Controls.Add(this.tabNavigationPageVariabili);
            this.tabPaneImpostazioni.Location = new System.Drawing.Point(12, 12);
            this.tabPaneImpostazioni.Name = "tabPaneImpostazioni";
            this.tabPaneImpostazioni.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPageVariabili});
            this.tabPaneImpostazioni.RegularSize = new System.Drawing.Size(739, 364);
            this.tabPaneImpostazioni.SelectedPage = this.tabNavigationPageVariabili;
            this.tabPaneImpostazioni.Size = new System.Drawing.Size(739, 364);
            this.tabPaneImpostazioni.TabIndex = 0;
            this.tabPaneImpostazioni.Text = "Impostazioni";
            // 
            // tabNavigationPageVariabili
            // 
            this.tabNavigationPageVariabili.Caption = "Variabili";
            this.tabNavigationPageVariabili.Controls.Add(this.comboBoxEditTipo);
            this.tabNavigationPageVariabili.Controls.Add(this.label11);
            this.tabNavigationPageVariabili.Controls.Add(this.textEditELXTILT);
            this.tabNavigationPageVariabili.Controls.Add(this.label10);
            this.tabNavigationPageVariabili.Controls.Add(this.textEditELXALTEZZA);
            this.tabNavigationPageVariabili.Controls.Add(this.label9);
            this.tabNavigationPageVariabili.Controls.Add(this.textEditELXDIMENSIONE);
            this.tabNavigationPageVariabili.Controls.Add(this.label8);
            this.tabNavigationPageVariabili.Controls.Add(this.textEditEF5HPESO);
            this.tabNavigationPageVariabili.Controls.Add(this.textEditEF5LARGHEZZA);
            this.tabNavigationPageVariabili.Controls.Add(this.textEditEF5LUNGHEZZA);
            this.tabNavigationPageVariabili.Controls.Add(this.textEditEF5PARTIUGUALI);
            this.tabNavigationPageVariabili.Controls.Add(this.textEditEF5DESCRIZIONE);
            this.tabNavigationPageVariabili.Controls.Add(this.label7);
            this.tabNavigationPageVariabili.Controls.Add(this.label4);
            this.tabNavigationPageVariabili.Controls.Add(this.label3);
            this.tabNavigationPageVariabili.Controls.Add(this.label5);
            this.tabNavigationPageVariabili.Controls.Add(this.label6);
            this.tabNavigationPageVariabili.Controls.Add(this.label2);
            this.tabNavigationPageVariabili.Controls.Add(this.label1);
            this.tabNavigationPageVariabili.Name = "tabNavigationPageVariabili";
            this.tabNavigationPageVariabili.Size = new System.Drawing.Size(739, 337);
            // 
            // comboBoxEditTipo
            // 
            this.comboBoxEditTipo.Location = new System.Drawing.Point(93, 12);
            this.comboBoxEditTipo.Name = "comboBoxEditTipo";
            this.comboBoxEditTipo.Properties.AutoHeight = false;
            this.comboBoxEditTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditTipo.Size = new System.Drawing.Size(224, 20);
            this.comboBoxEditTipo.TabIndex = 51;
            this.comboBoxEditTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTipo_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(138)))), ((int)(((byte)(212)))));
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(17, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 20);
            this.label11.TabIndex = 50;
            this.label11.Text = "Tipologia";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textEditELXTILT
            // 
            this.textEditELXTILT.Location = new System.Drawing.Point(491, 163);
            this.textEditELXTILT.Name = "textEditELXTILT";
            this.textEditELXTILT.Size = new System.Drawing.Size(228, 20);
            this.textEditELXTILT.TabIndex = 49;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(419, 166);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 20);
            this.label10.TabIndex = 48;
            this.label10.Text = "Tilt:";
            // 
            // textEditELXALTEZZA
            // 
            this.textEditELXALTEZZA.Location = new System.Drawing.Point(491, 129);
            this.textEditELXALTEZZA.Name = "textEditELXALTEZZA";
            this.textEditELXALTEZZA.Size = new System.Drawing.Size(228, 20);
            this.textEditELXALTEZZA.TabIndex = 47;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(419, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 20);
            this.label9.TabIndex = 46;
            this.label9.Text = "Altezza:";
            // 
            // textEditELXDIMENSIONE
            // 
            this.textEditELXDIMENSIONE.Location = new System.Drawing.Point(491, 94);
            this.textEditELXDIMENSIONE.Name = "textEditELXDIMENSIONE";
            this.textEditELXDIMENSIONE.Size = new System.Drawing.Size(228, 20);
            this.textEditELXDIMENSIONE.TabIndex = 45;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(419, 97);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 20);
            this.label8.TabIndex = 44;
            this.label8.Text = "Dimensione:";
            // 
            // textEditEF5HPESO
            // 
            this.textEditEF5HPESO.Location = new System.Drawing.Point(89, 231);
            this.textEditEF5HPESO.Name = "textEditEF5HPESO";
            this.textEditEF5HPESO.Size = new System.Drawing.Size(228, 20);
            this.textEditEF5HPESO.TabIndex = 43;
            // 
            // textEditEF5LARGHEZZA
            // 
            this.textEditEF5LARGHEZZA.Location = new System.Drawing.Point(89, 197);
            this.textEditEF5LARGHEZZA.Name = "textEditEF5LARGHEZZA";
            this.textEditEF5LARGHEZZA.Size = new System.Drawing.Size(228, 20);
            this.textEditEF5LARGHEZZA.TabIndex = 42;
            // 
            // textEditEF5LUNGHEZZA
            // 
            this.textEditEF5LUNGHEZZA.Location = new System.Drawing.Point(89, 163);
            this.textEditEF5LUNGHEZZA.Name = "textEditEF5LUNGHEZZA";
            this.textEditEF5LUNGHEZZA.Size = new System.Drawing.Size(228, 20);
            this.textEditEF5LUNGHEZZA.TabIndex = 41;
            // 
            // textEditEF5PARTIUGUALI
            // 
            this.textEditEF5PARTIUGUALI.Location = new System.Drawing.Point(89, 129);
            this.textEditEF5PARTIUGUALI.Name = "textEditEF5PARTIUGUALI";
            this.textEditEF5PARTIUGUALI.Size = new System.Drawing.Size(228, 20);
            this.textEditEF5PARTIUGUALI.TabIndex = 40;
            // 
            // textEditEF5DESCRIZIONE
            // 
            this.textEditEF5DESCRIZIONE.Location = new System.Drawing.Point(89, 94);
            this.textEditEF5DESCRIZIONE.Name = "textEditEF5DESCRIZIONE";
            this.textEditEF5DESCRIZIONE.Size = new System.Drawing.Size(228, 20);
            this.textEditEF5DESCRIZIONE.TabIndex = 39;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(17, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 20);
            this.label7.TabIndex = 38;
            this.label7.Text = "Descrizione:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(17, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 37;
            this.label4.Text = "H/Peso:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(17, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 36;
            this.label3.Text = "Larghezza:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(17, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 23);
            this.label5.TabIndex = 35;
            this.label5.Text = "Lunghezza:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(17, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 34;
            this.label6.Text = "Parti uguali:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(419, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 26);
            this.label2.TabIndex = 1;
            this.label2.Text = "Euclide Certificazione Energetica";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(17, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Euclide Computo && Contabilità";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Location = new System.Drawing.Point(640, 389);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(111, 23);
            this.buttonAnnulla.TabIndex = 1;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.Click += new System.EventHandler(this.buttonAnnulla_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(523, 389);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(111, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ImpostazioniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 424);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.tabPaneImpostazioni);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImpostazioniForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni";
            this.Load += new System.EventHandler(this.ImpostazioniForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneImpostazioni)).EndInit();
            this.tabPaneImpostazioni.ResumeLayout(false);
            this.tabNavigationPageVariabili.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditELXTILT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditELXALTEZZA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditELXDIMENSIONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5HPESO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5LARGHEZZA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5LUNGHEZZA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5PARTIUGUALI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEF5DESCRIZIONE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tabPaneImpostazioni;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageVariabili;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textEditEF5HPESO;
        private DevExpress.XtraEditors.TextEdit textEditEF5LARGHEZZA;
        private DevExpress.XtraEditors.TextEdit textEditEF5LUNGHEZZA;
        private DevExpress.XtraEditors.TextEdit textEditEF5PARTIUGUALI;
        private DevExpress.XtraEditors.TextEdit textEditEF5DESCRIZIONE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit textEditELXDIMENSIONE;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit textEditELXTILT;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit textEditELXALTEZZA;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton buttonAnnulla;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTipo;
    }
}

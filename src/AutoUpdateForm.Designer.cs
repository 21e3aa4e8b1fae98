namespace JalvoTra
{
    partial class AutoUpdateForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonAvanti = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.buttonScarica = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNovita = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(277, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Benvenuti nella funzione di auto aggiornamento";
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 33);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(499, 66);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Questo programma permette di eseguire l\'aggiornamento automatico del programma se" +
    " il PC è collegato ad internet.\r\nPremere sul pulsante Avanti\r\n";
            // 
            // buttonAvanti
            // 
            this.buttonAvanti.Location = new System.Drawing.Point(291, 102);
            this.buttonAvanti.Name = "buttonAvanti";
            this.buttonAvanti.Size = new System.Drawing.Size(111, 23);
            this.buttonAvanti.TabIndex = 3;
            this.buttonAvanti.Text = "Avanti >>";
            this.buttonAvanti.Click += new System.EventHandler(this.buttonAvanti_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Location = new System.Drawing.Point(408, 102);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(111, 23);
            this.buttonAnnulla.TabIndex = 4;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.Click += new System.EventHandler(this.buttonAnnulla_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(15, 69);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(504, 18);
            this.progressBarControl1.TabIndex = 5;
            this.progressBarControl1.Visible = false;
            // 
            // buttonScarica
            // 
            this.buttonScarica.Location = new System.Drawing.Point(291, 102);
            this.buttonScarica.Name = "buttonScarica";
            this.buttonScarica.Size = new System.Drawing.Size(111, 23);
            this.buttonScarica.TabIndex = 6;
            this.buttonScarica.Text = "Avanti >>";
            this.buttonScarica.Visible = false;
            this.buttonScarica.Click += new System.EventHandler(this.buttonScarica_Click);
            // 
            // buttonNovita
            // 
            this.buttonNovita.Location = new System.Drawing.Point(174, 102);
            this.buttonNovita.Name = "buttonNovita";
            this.buttonNovita.Size = new System.Drawing.Size(111, 23);
            this.buttonNovita.TabIndex = 7;
            this.buttonNovita.Text = "Novità";
            this.buttonNovita.Visible = false;
            this.buttonNovita.Click += new System.EventHandler(this.buttonNovita_Click);
            // 
            // AutoUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 137);
            this.Controls.Add(this.buttonNovita);
            this.Controls.Add(this.buttonScarica);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonAvanti);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelTitle);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoUpdateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto aggiornamento";
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelInfo;
        private DevExpress.XtraEditors.SimpleButton buttonAvanti;
        private DevExpress.XtraEditors.SimpleButton buttonAnnulla;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton buttonScarica;
        private DevExpress.XtraEditors.SimpleButton buttonNovita;
    }
}

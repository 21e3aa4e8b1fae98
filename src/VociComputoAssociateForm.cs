/*
 * Lists the distinct price-list items already linked in the project's computo table; Ok hands
 * the chosen one (ifcComputo) to CollegaComputoForm for a new link.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace JalvoTra
{
    /// <summary>
    /// A modal picker: the caller reads ifcComputo after a DialogResult of OK. The grid shows only
    /// some columns, but the table keeps every field that Ok copies.
    /// </summary>
    public class VociComputoAssociateForm : XtraForm
    {
        /// <summary>
        /// Stays null unless Ok is pressed with a focused row.
        /// </summary>
        public IFCComputo ifcComputo { get; set; }

        private GridControl gridControlVoci = new GridControl();
        private GridView gridViewVoci = new GridView();
        private SimpleButton buttonOk = new SimpleButton();
        private SimpleButton buttonAnnulla = new SimpleButton();

        public VociComputoAssociateForm(DataSet xmlDataSet)
        {
            Text = "Collega voci di computo già associate";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 360);

            gridControlVoci.MainView = gridViewVoci;
            gridViewVoci.GridControl = gridControlVoci;
            gridControlVoci.Dock = DockStyle.Fill;
            foreach (string campo in new[] { "CODICETARIFFA", "DESCRIZIONEBREVE", "UNITA", "PREZZO", "FULLFILENAME" })
            {
                gridViewVoci.Columns.AddVisible(campo);
            }
            // A double-click anywhere in the view acts as Ok on the focused row.
            gridViewVoci.DoubleClick += buttonOk_Click;

            Panel panelPulsanti = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            buttonOk.Text = "Ok";
            buttonOk.Location = new Point(450, 8);
            buttonOk.Click += buttonOk_Click;
            buttonAnnulla.Text = "Annulla";
            buttonAnnulla.Location = new Point(540, 8);
            buttonAnnulla.DialogResult = DialogResult.Cancel;
            panelPulsanti.Controls.AddRange(new Control[] { buttonOk, buttonAnnulla });
            Controls.Add(gridControlVoci);
            Controls.Add(panelPulsanti);
            // Escape and Annulla both close the form with Cancel, leaving ifcComputo unset.
            CancelButton = buttonAnnulla;

            // Una riga per voce di listino (listino e codice), anche se collegata a più elementi
            DataTable voci = new DataTable();
            // Without a computo table or a CODICETARIFFA column, the grid is empty and Ok is
            // disabled.
            if (xmlDataSet.Tables.Contains("computo") && xmlDataSet.Tables["computo"].Columns.Contains("CODICETARIFFA"))
            {
                // Keeps only current, non-deleted rows with a non-empty code, sorted by code.
                DataView vista = new DataView(xmlDataSet.Tables["computo"], "CODICETARIFFA <> ''", "CODICETARIFFA", DataViewRowState.CurrentRows);
                // Distinct over all the listed columns. Two elements linked to the same code of
                // the same price list with identical fields give one row, but the same code with a
                // different price or from another list gives separate rows.
                voci = vista.ToTable(true, "FULLFILENAME", "CODICETARIFFA", "DESCRIZIONEESTESA", "DESCRIZIONEBREVE", "UNITA", "PREZZO", "FASCIAPREZZO", "PERCINC", "PERCSIC", "TIPORISORSA", "ONERESIC", "CATDPR34", "VOCEFERRO", "NONSOGGETTOARIBASSO", "ESPLODIANALISI");
            }
            gridControlVoci.DataSource = voci;
            buttonOk.Enabled = voci.Rows.Count > 0;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Without a focused row nothing happens and the dialog stays open.
            DataRow riga = gridViewVoci.GetFocusedDataRow();
            if (riga == null)
                return;
            // Every field is copied as a string. The measurement description starts empty because
            // it is not one of the table's columns.
            ifcComputo = new IFCComputo
            {
                cPathListino = riga["FULLFILENAME"].ToString(),
                cCodiceVoce = riga["CODICETARIFFA"].ToString(),
                cDescrizione = riga["DESCRIZIONEESTESA"].ToString(),
                cDescrizioneBreve = riga["DESCRIZIONEBREVE"].ToString(),
                cUnita = riga["UNITA"].ToString(),
                cPrezzo = riga["PREZZO"].ToString(),
                cFasciaPrezzo = riga["FASCIAPREZZO"].ToString(),
                cPercInc = riga["PERCINC"].ToString(),
                cPercSic = riga["PERCSIC"].ToString(),
                cTipoRisorsa = riga["TIPORISORSA"].ToString(),
                cOnereSic = riga["ONERESIC"].ToString(),
                cCatDPR34 = riga["CATDPR34"].ToString(),
                cVoceFerro = riga["VOCEFERRO"].ToString(),
                cNonSoggettoARibasso = riga["NONSOGGETTOARIBASSO"].ToString(),
                cEsplodiAnalisi = riga["ESPLODIANALISI"].ToString(),
                cDescrizioneMisurazione = ""
            };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Edits per-type variable values held in one DataSet read from XML. On Load, the file chosen by
 * the constructor flag is read with an inferred schema. Every table whose name contains
 * "variabili" adds its hyphen-enclosed type to the combo, and selecting index 0 fires the handler
 * that binds the editors. Ok writes the whole DataSet back to the same file and exposes it through
 * ds.
 */
using System;
using System.Text.RegularExpressions;
using System.Data;

namespace JalvoTra
{
    public partial class ImpostazioniForm : DevExpress.XtraEditors.XtraForm
    {
        #region parametri in uscita
        /// <summary>
        /// Set only when Ok is pressed, to the same DataSet that was written; it stays null after
        /// Annulla.
        /// </summary>
        public DataSet ds { get; set; }
        #endregion
        /// <summary>
        /// Picks the file for both reading and writing: the project path with "g" appended when
        /// true, otherwise impostazioni.xml in the system folder.
        /// </summary>
        private bool _pratica = false;

        /// <summary>
        /// Shared by Load, bindFields and buttonOk; bound editors write their edits into its
        /// tables, so Ok saves them.
        /// </summary>
        DataSet xmlDataSet = new DataSet("XML DataSet");

        /// <param name="pratica"></param>
        public ImpostazioniForm(bool pratica)
        {
            _pratica = pratica;

            InitializeComponent();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            textEditEF5DESCRIZIONE.DataBindings[0].BindingManagerBase.EndCurrentEdit();
            textEditELXDIMENSIONE.DataBindings[0].BindingManagerBase.EndCurrentEdit();

            if (_pratica)
                xmlDataSet.WriteXml(MainForm.globalIFCFullPath + "g");
            else
                xmlDataSet.WriteXml(Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cImpostazioniFileName);

            ds = xmlDataSet;

            Close();
        }

        private void ImpostazioniForm_Load(object sender, EventArgs e)
        {
            if (_pratica)
                xmlDataSet.ReadXml(MainForm.globalIFCFullPath + "g", XmlReadMode.InferSchema);
            else
                xmlDataSet.ReadXml(Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cImpostazioniFileName, XmlReadMode.InferSchema);

            // Captures the shortest text between two hyphens, so a table named variabili-A-ef5
            // yields A.
            Regex regex = new Regex(@"(?<=\-)(.*?)(?=\-)");

            foreach (DataTable dt in xmlDataSet.Tables)
            {
                if (dt.TableName.Contains("variabili"))
                {
                    MatchCollection matchCollection = regex.Matches(dt.TableName);
                    // The ef5 and elx tables of one type yield the same text, so this check keeps
                    // each type once.
                    if (!comboBoxEditTipo.Properties.Items.Contains(matchCollection[0].ToString()))
                    {
                        comboBoxEditTipo.Properties.Items.Add(matchCollection[0].ToString());
                    }
                }
            }

            // Setting the index raises SelectedIndexChanged, which performs the first binding.
            comboBoxEditTipo.SelectedIndex = 0;
        }

        private void buttonAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            Close();
        }

        private void bindFields()
        {
            // WinForms rejects a second binding to the same property of a control, so old bindings
            // are removed before binding to the newly selected type.
            textEditEF5DESCRIZIONE.DataBindings.Clear();
            textEditEF5PARTIUGUALI.DataBindings.Clear();
            textEditEF5LARGHEZZA.DataBindings.Clear();
            textEditEF5LUNGHEZZA.DataBindings.Clear();
            textEditEF5HPESO.DataBindings.Clear();
            textEditELXDIMENSIONE.DataBindings.Clear();
            textEditELXALTEZZA.DataBindings.Clear();
            textEditELXTILT.DataBindings.Clear();
            
            // A bound table shows its current row; ef5 columns come from variabili-type-ef5 and
            // elx columns from variabili-type-elx.
            textEditEF5DESCRIZIONE.DataBindings.Add("EditValue", xmlDataSet.Tables["variabili-" + (comboBoxEditTipo.SelectedItem).ToString() + "-ef5"], "descrizione", true);
            textEditEF5PARTIUGUALI.DataBindings.Add("EditValue", xmlDataSet.Tables["variabili-" + (comboBoxEditTipo.SelectedItem).ToString() + "-ef5"], "partiuguali", true);
            textEditEF5LARGHEZZA.DataBindings.Add("EditValue", xmlDataSet.Tables["variabili-" + (comboBoxEditTipo.SelectedItem).ToString() + "-ef5"], "larghezza", true);
            textEditEF5LUNGHEZZA.DataBindings.Add("EditValue", xmlDataSet.Tables["variabili-" + (comboBoxEditTipo.SelectedItem).ToString() + "-ef5"], "lunghezza", true);
            textEditEF5HPESO.DataBindings.Add("EditValue", xmlDataSet.Tables["variabili-" + (comboBoxEditTipo.SelectedItem).ToString() + "-ef5"], "hpeso", true);
            textEditELXDIMENSIONE.DataBindings.Add("EditValue", xmlDataSet.Tables["variabili-" + (comboBoxEditTipo.SelectedItem).ToString() + "-elx"], "dimensione", true);
            textEditELXALTEZZA.DataBindings.Add("EditValue", xmlDataSet.Tables["variabili-" + (comboBoxEditTipo.SelectedItem).ToString() + "-elx"], "altezza", true);
            textEditELXTILT.DataBindings.Add("EditValue", xmlDataSet.Tables["variabili-" + (comboBoxEditTipo.SelectedItem).ToString() + "-elx"], "tilt", true);
        }

        private void comboBoxEditTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindFields();
        }
    }
}

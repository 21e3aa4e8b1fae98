/*
 * Shows the cost estimate before export and lets the user confirm or cancel it. The constructor
 * reads the price-list XML and the model's .ifcg file into one DataSet and binds its computo table
 * to the grid. It then groups the rows by element type and then by price code, keeps only selected
 * rows, and deletes rows whose OGGETTO is empty. After that the grid calls back into the form:
 * getTotalValue fills the unbound TOTALE column, price-code group rows get a caption, and a custom
 * group summary multiplies the summed quantity by the item price.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace JalvoTra
{
    public partial class AnteprimaComputoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both files are read into this one DataSet, and the grid works on its computo table, so
        /// rows deleted by RimuoviRecordVuoti are deleted from that table.
        /// </summary>
        private DataSet xmlDataSet = new DataSet("XML DataSet");

        public AnteprimaComputoForm()
        {
            InitializeComponent();

            Settaggi.cJalvoTraSystemPath = (string)Microsoft.Win32.Registry.GetValue(Settaggi.cIFCkeyName, "SystemPath", "");

            xmlDataSet.ReadXml(Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cModelFileName);
            gridControlEF5.DataSource = xmlDataSet.Tables["computo"];

            //CARICO I FILE IFCG nel DATASET XMLDATASET
            var fullPath = MainForm.globalIFCFullPath.Substring(0, MainForm.globalIFCFullPath.Length - 4);
            // Dropping four characters assumes a three-letter extension, so model.ifc becomes
            // model.ifcg. Rows for a table already in the DataSet are appended to that table.
            xmlDataSet.ReadXml(fullPath + ".ifcg", XmlReadMode.InferSchema);
            // Makes the grid pick up the rows added by the second read.
            gridControlEF5.RefreshDataSource();
            // These indexes follow the AddRange order in InitializeComponent: 3 is TIPOELEMENTO
            // (level 0) and 4 is CODICETARIFFA (level 1). The caption and summary handlers rely on
            // CODICETARIFFA being level 1.
            gridViewEF5.Columns[3].GroupIndex=0;
            gridViewEF5.Columns[4].GroupIndex=1;
            // The check editor stores the strings "True" and "False", so the filter compares text.
            gridViewEF5.ActiveFilterString="[SELEZIONATO] = 'True'";
            // Must run after the filter is set, because it swaps in its own filter and then
            // restores the saved one.
            RimuoviRecordVuoti(gridViewEF5);
            gridViewEF5.ExpandAllGroups();
        }

        /// <summary>
        /// Filters to rows whose OGGETTO equals the empty string, so those rows are deleted whether
        /// or not they are selected. rc is counted before any deletion, and each pass deletes the
        /// focused row and then moves on.
        /// </summary>
        private void RimuoviRecordVuoti(GridView myGrid){
            var myFilter=myGrid.ActiveFilterString;
            myGrid.ActiveFilterString="[OGGETTO] = ''";
            int rc=myGrid.DataRowCount;
            myGrid.MoveFirst();
            for (int j = 0; j < rc; j++){
                myGrid.DeleteSelectedRows();
                myGrid.MoveNext();
            }
            myGrid.ActiveFilterString=myFilter;
        }

        /// <summary>
        /// Shared by the group summary: reset on Start, filled on each Calculate, read on Finalize.
        /// </summary>
        double prezzoTotale;
        double prezzoVoce;
        private void buttonEsporta_Click(object sender, EventArgs e)
        {
            // The caller treats OK as the go-ahead to export.
            this.DialogResult=DialogResult.OK;
            this.Close();
        }

        private void buttonAnnulla_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult gives a ShowDialog caller Cancel.
            this.Close();
        }

        private void gridViewEF5_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Returns PARTIUGUALI × LUNGHEZZA × LARGHEZZA × ALTEZZA rounded to 2 decimals.
        /// Measurements are read with either "," or "." as the decimal separator, whatever the culture.
        /// Missing, unparseable or zero values become 1. For example, 2, 3.5, empty and empty give
        /// 7.
        /// </summary>
        private double getTotalValue(GridView view, Int32 listSourceRowIndex)
        {
            double prezzoProvvisorio=0;
            double partiUgualiProvvisorio=0;
            double lunghezzaProvvisorio=0;
            double larghezzaProvvisorio=0;
            double altezzaProvvisorio=0;
            if (view.GetListSourceRowCellValue(listSourceRowIndex,"PREZZO")!=null){
                double.TryParse(view.GetListSourceRowCellValue(listSourceRowIndex,"PREZZO").ToString(),out prezzoProvvisorio);
            }
            if (view.GetListSourceRowCellValue(listSourceRowIndex,"PARTIUGUALI")!=null){
                double.TryParse(view.GetListSourceRowCellValue(listSourceRowIndex,"PARTIUGUALI").ToString().Replace(",","."),NumberStyles.Float,CultureInfo.InvariantCulture,out partiUgualiProvvisorio);
            }
            if (view.GetListSourceRowCellValue(listSourceRowIndex,"LUNGHEZZA")!=null){
                double.TryParse(view.GetListSourceRowCellValue(listSourceRowIndex,"LUNGHEZZA").ToString().Replace(",","."),NumberStyles.Float,CultureInfo.InvariantCulture,out lunghezzaProvvisorio);
            }
            if (view.GetListSourceRowCellValue(listSourceRowIndex,"LARGHEZZA")!=null){
                double.TryParse(view.GetListSourceRowCellValue(listSourceRowIndex,"LARGHEZZA").ToString().Replace(",","."),NumberStyles.Float,CultureInfo.InvariantCulture,out larghezzaProvvisorio);
            }
            if (view.GetListSourceRowCellValue(listSourceRowIndex,"ALTEZZA")!=null){
                double.TryParse(view.GetListSourceRowCellValue(listSourceRowIndex,"ALTEZZA").ToString().Replace(",","."),NumberStyles.Float,CultureInfo.InvariantCulture,out altezzaProvvisorio);
            }
            //qui mi trovo la riga giusta: MI BASTA D'AVERE IL VALORE MINORE DI PARTI E 1 SU LE ALTRE CONDIZIONI
            bool lSenzaMisure=partiUgualiProvvisorio==0 & lunghezzaProvvisorio==0 & larghezzaProvvisorio==0 & altezzaProvvisorio==0;
            if (prezzoProvvisorio==0){
                prezzoProvvisorio=1;
            }
            if (partiUgualiProvvisorio==0){
                partiUgualiProvvisorio=1;
            }
            if (lunghezzaProvvisorio==0){
                lunghezzaProvvisorio=1;
            }
            if (larghezzaProvvisorio==0){
                larghezzaProvvisorio=1;
            }
            if (altezzaProvvisorio==0){
                altezzaProvvisorio=1;
            }
            // The price is at least 1 here unless it is negative, so the test depends on the four
            // measurements. A row with no measurements returns 0; one measured 1 × 1 × 1 × 1 gives 1.
            if (prezzoProvvisorio > 0 & lSenzaMisure){
                return 0;
            }
            else{
                return Math.Round((partiUgualiProvvisorio*lunghezzaProvvisorio*larghezzaProvvisorio*altezzaProvvisorio),2);
            }
        }

        private void gridViewEF5_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            // Only TOTALE is computed; set requests are ignored.
            if (e.Column.Name=="gridColumnTOTALE"){
                if (e.IsGetData)
                    e.Value=getTotalValue(view, e.ListSourceRowIndex);
            }
        }

        private void gridViewEF5_CustomDrawGroupRowCell(object sender, RowGroupRowCellEventArgs e)
        {
        }

        private void gridViewEF5_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;
            // These lookups run for every cell, but only CODICETARIFFA group rows use them,
            // building "code - description - € price/unit".
            var provDescEs=Convert.ToString(view.GetListSourceRowCellValue(e.ListSourceRowIndex, "DESCRIZIONEESTESA"));
            var provPrezzo=Convert.ToString(view.GetListSourceRowCellValue(e.ListSourceRowIndex, "PREZZO"));
            var provUm=Convert.ToString(view.GetListSourceRowCellValue(e.ListSourceRowIndex, "UNITA"));
            if (e.IsForGroupRow && e.Column.FieldName== "CODICETARIFFA"){
                e.DisplayText = string.Format("{0} - {1} - € {2}/{3}", e.Value, provDescEs, provPrezzo, provUm);
            }
        }

        private void gridViewEF5_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
        }

        private void gridViewEF5_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            // The designer gives the single group summary item, over TOTALE, the Tag "1".
            var tagColumn=Convert.ToInt32((e.Item as GridSummaryItem).Tag);
            // Initialization
            if (e.SummaryProcess==CustomSummaryProcess.Start) {
                prezzoTotale=0;
                prezzoVoce=0;
            }

            // Calculation

            // PREZZO
            if (e.SummaryProcess==CustomSummaryProcess.Calculate && tagColumn==1){
                // prezzoVoce is overwritten on every row, so the group uses the last row's PREZZO.
                // prezzoTotale adds up the rows' TOTALE values.
                double.TryParse(Convert.ToString(view.GetRowCellValue(e.RowHandle, "PREZZO")).Replace(",","."), NumberStyles.Float, CultureInfo.InvariantCulture, out prezzoVoce);
                double prezzoTotaleTemp;
                double.TryParse(Convert.ToString(view.GetRowCellValue(e.RowHandle, "gridColumnTOTALE")).Replace(",","."), NumberStyles.Float, CultureInfo.InvariantCulture, out prezzoTotaleTemp);
                prezzoTotale+=prezzoTotaleTemp;
            }

            // Finalization
            if (e.SummaryProcess==CustomSummaryProcess.Finalize && tagColumn==1 && e.GroupLevel==1){

                // Quantities 7 and 3 at a price of 2.5 give 10 * 2.5 = 25. All three values use
                // the current culture's currency format.
                e.TotalValue=string.Format("{0} * {1} = {2}", prezzoTotale.ToString("C"), prezzoVoce.ToString("C"), Math.Round((prezzoTotale*prezzoVoce),2).ToString("C"));
            }
        }

        private void gridViewEF5_CustomSummaryExists(object sender, CustomSummaryExistEventArgs e)
        {
            // Only price-code groups (level 1) get a summary; the element-type groups at level 0
            // show none.
            e.Exists=(e.GroupLevel==1);
        }
    }
}

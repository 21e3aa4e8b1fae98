/*
 * Event handlers and helpers for the form's two grids, ELX and EF5. When several viewer items are
 * selected, a context-menu opener rebuilds a linking submenu from a property tree. Check-box
 * editors commit their edits at once, and double-clicks on either grid lead to the matching edit
 * routine. The computation button saves the XML data set, asks for confirmation through a preview
 * dialog and only then starts an external executable. A helper appends one certification record to
 * a grid view and commits it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;


namespace JalvoTra
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs each time the context menu opens, so the submenu always reflects the current
        /// selection and tree contents rather than those of an earlier opening.
        /// </summary>
        private void contextMenuStripCERTIFICAZIONE_Opening(object sender, CancelEventArgs e)
        {
            // With zero or one selected item the submenu is emptied; only selections of two or
            // more items get entries.
            if (_viewer._selectedIfcItemList.Count <= 1)
            {
                if (this.btnMenuCollegaRecords.HasDropDownItems)
                {
                    this.btnMenuCollegaRecords.DropDownItems.Clear();
                }
            }
            else
            {
                // Cleared before refilling so entries from the previous opening are not
                // duplicated.
                this.btnMenuCollegaRecords.DropDownItems.Clear();

                // One entry per child of the tree's first root node, so the tree must have at
                // least one root node on this path.
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode subNode in _treeListPropertiesIfcItem.Nodes[0].Nodes)
                {
                    var menuItem = new ToolStripMenuItem();
                    menuItem.Text = subNode.GetDisplayText("treeListColumn1");
                    menuItem.Click += item_ClickELX;
                    // Tag holds the same display text, so the shared click handler can tell the
                    // entries apart by their Tag.
                    menuItem.Tag = subNode.GetDisplayText("treeListColumn1");
                    this.btnMenuCollegaRecords.DropDownItems.Add(menuItem);
                }
            }

            // Both edit entries work on the focused ELX row, so they are disabled while that grid
            // has no rows.
            this.tsMenuModificaSingolaELX.Enabled = gridViewELX.RowCount > 0;
            this.tsMenuModificaMultiplaELX.Enabled = gridViewELX.RowCount > 0;
        }

        /// <summary>
        /// Forwards with the clicked menu item as sender, so the link handler receives the item
        /// carrying the Tag.
        /// </summary>
        private void item_ClickELX(object sender, EventArgs e)
        {
            btnMenuCollegaRecords_Click(sender, e);
        }

        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the check-box value into the grid's data at once instead of
            // waiting until the cell loses focus.
            gridViewEF5.PostEditor();
        }

        private void repositoryItemCheckEdit2_EditValueChanged(object sender, EventArgs e)
        {
            gridViewELX.PostEditor();
        }

        private void barButtonItemEF5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The data set is written before the preview dialog opens, so it is saved even when
            // the dialog is cancelled.
            SalvaXML();

            AnteprimaComputoForm jAnteprimaComputoForm = new AnteprimaComputoForm();
            if (jAnteprimaComputoForm.ShowDialog()==DialogResult.OK)
            {
                CreaComputo();
            }

        }

        private void SalvaXML()
        {
            // IgnoreSchema writes only the rows, without an inline schema; the unsaved-changes
            // flag is reset afterwards.
            xmlDataSet.WriteXml(globalFileName + ".ifcg", XmlWriteMode.IgnoreSchema);
        
            lDaSalvare = false;
        }

        private void CreaComputo()
        {
            // Starts an external program without waiting for it; the returned process is
            // discarded, so its exit is not tracked.
            System.Diagnostics.ProcessStartInfo jo = new System.Diagnostics.ProcessStartInfo();
            jo.CreateNoWindow = false;
            jo.UseShellExecute = false;

            // The candidate executables are probed in a fixed order; the third name is used
            // without checking that it exists.
            if (System.IO.File.Exists(Settaggi.cEuclideBinPath + "\\TorvezaXXV.exe"))
            {
                jo.FileName = Settaggi.cEuclideBinPath + "\\TorvezaXXV.exe";
            }
            else if (System.IO.File.Exists(Settaggi.cEuclideBinPath + "\\TorvezaXXIV.exe"))
            {
                jo.FileName = Settaggi.cEuclideBinPath + "\\TorvezaXXIV.exe";
            }
            else
            {
                jo.FileName = Settaggi.cEuclideBinPath + "\\TorvezaXIX.exe";
            }
            jo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            // Drops the last four characters of the model path and appends ".ifcg"; e.g.
            // "C:\p\model.ifc" gives the argument /JALVOTRA:"C:\p\model.ifcg", quoted so paths
            // with spaces stay whole.
            jo.Arguments = "/JALVOTRA:\"" + MainForm.globalIFCFullPath.Substring(0, MainForm.globalIFCFullPath.Length - 4) + ".ifcg\"";
            System.Diagnostics.Process.Start(jo);
        }

        private void gridViewEF5_DoubleClick(object sender, EventArgs e)
        {
            ModificaCollegamentoComputo(sender, e, false);
        }

        private void gridViewELX_DoubleClick(object sender, EventArgs e)
        {
            ModificaCollegamentoCertificazione(sender, e, false);
        }

        /// <summary>
        /// Appends one row: AddNewRow focuses the new row, each SetFocusedRowCellValue fills a
        /// column of that focused row, and UpdateCurrentRow commits it to the data source.
        /// SELEZIONATO comes from the parameter, not from the record.
        /// </summary>
        private void AggiungiRecordCERTIFICAZIONE(DevExpress.XtraGrid.Views.Grid.GridView gridViewELX, IFCCertificazione myifcCertificazione, bool lSelezionato)
        {
            gridViewELX.AddNewRow();
            gridViewELX.SetFocusedRowCellValue("TIPOARCHIVIO", myifcCertificazione.cTipoArchivio);
            gridViewELX.SetFocusedRowCellValue("FULLFILENAME", myifcCertificazione.cFullFileName);
            gridViewELX.SetFocusedRowCellValue("TIPOELEMENTO", myifcCertificazione.cTipoElemento);
            gridViewELX.SetFocusedRowCellValue("IDUNICOELEMENTO", myifcCertificazione.cIDUnicoElemento);
            gridViewELX.SetFocusedRowCellValue("VALORE", myifcCertificazione.cValore);
            gridViewELX.SetFocusedRowCellValue("TIPOVALORE", myifcCertificazione.cTipoValore);
            gridViewELX.SetFocusedRowCellValue("UM", myifcCertificazione.cUM);
            gridViewELX.SetFocusedRowCellValue("OGGETTO", myifcCertificazione.cOggetto);
            gridViewELX.SetFocusedRowCellValue("DESCRIZIONE", myifcCertificazione.cDescrizione);
            gridViewELX.SetFocusedRowCellValue("DIMENSIONE", myifcCertificazione.cDimensione);
            gridViewELX.SetFocusedRowCellValue("ALTEZZA", myifcCertificazione.cAltezza);
            gridViewELX.SetFocusedRowCellValue("TILT", myifcCertificazione.cTilt);
            gridViewELX.SetFocusedRowCellValue("FDESCRIZIONE", myifcCertificazione.cFDescrizione);
            gridViewELX.SetFocusedRowCellValue("FDIMENSIONE", myifcCertificazione.cFDimensione);
            gridViewELX.SetFocusedRowCellValue("FALTEZZA", myifcCertificazione.cFAltezza);
            gridViewELX.SetFocusedRowCellValue("FTILT", myifcCertificazione.cFTilt);
            gridViewELX.SetFocusedRowCellValue("FBIMDESCRIZIONE", myifcCertificazione.cFBIMDescrizione);
            gridViewELX.SetFocusedRowCellValue("FBIMDIMENSIONE", myifcCertificazione.cFBIMDimensione);
            gridViewELX.SetFocusedRowCellValue("FBIMALTEZZA", myifcCertificazione.cFBIMAltezza);
            gridViewELX.SetFocusedRowCellValue("FBIMTILT", myifcCertificazione.cFBIMTilt);
            gridViewELX.SetFocusedRowCellValue("ORIENTAMENTO", myifcCertificazione.cOrientamento);
            gridViewELX.SetFocusedRowCellValue("FORIENTAMENTO", myifcCertificazione.cFOrientamento);
            gridViewELX.SetFocusedRowCellValue("FBIMORIENTAMENTO", myifcCertificazione.cFBIMOrientamento);
            gridViewELX.SetFocusedRowCellValue("SELEZIONATO", lSelezionato);
            gridViewELX.SetFocusedRowCellValue("PIANO", myifcCertificazione.cPiano);
            gridViewELX.UpdateCurrentRow();
        }

    }
}

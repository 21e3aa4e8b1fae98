/*
 * Handles MainForm's ribbon, dock-panel and grid events for the project view. The handlers switch
 * the project grid between grouped/filtered and plain layouts, drive the search and filter panels
 * and draw custom grid text. Other handlers load the FAQ menu from a web service once and open its
 * links, mark edits in the EF5 grid as unsaved, save a JPEG snapshot of the render panel and
 * change its background colour. The grid filter is shared: the grouping toggle, the search box and
 * the filter combos all write _gridViewProject's active filter, so the last one used replaces the
 * others.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SharpDX;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Color = SharpDX.Color;
using HorzAlignment = DevExpress.Utils.HorzAlignment;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace JalvoTra
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// The toggle's Down state is mirrored into the viewer's wizard mode. Columns are addressed
        /// by position, so the code relies on ifcType, ifcGuid and the third column keeping their
        /// order.
        /// </summary>
        private void barButtonItemRaggruppa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //se raggruppato a visualizzo solo gli oggetti che ho in importazione
            _viewer._wizardMode = barButtonItemRaggruppa.Down;
            if (barButtonItemRaggruppa.Down)
            {
                _gridViewProject.Columns[0].GroupIndex = 0; //ifcType
                _gridViewProject.Columns[1].GroupIndex = 1; //ifcGuid
                _gridViewProject.Columns[2].Visible = true;
                _gridViewProject.Columns[2].VisibleIndex = 0;
                _gridViewProject.ActiveFilterEnabled = true;
                // Down: rows are grouped by type, then by GUID, and filtered to six IFC element
                // types. lAggiungiNONSelezionati is turned off.
                _gridViewProject.ActiveFilterString = "[ifcType] = 'IfcWindow' || [ifcType] = 'IfcRoof' || [ifcType] = 'IfcWallStandardCase' || [ifcType] = 'IfcWall' || [ifcType] = 'IfcSlab' || [ifcType] = 'IfcDoor'";
                lAggiungiNONSelezionati = false;
            }
            else
            {
                _gridViewProject.Columns[0].GroupIndex = 0; //ifcType
                // A GroupIndex of -1 removes the GUID grouping, leaving only the grouping by type.
                _gridViewProject.Columns[1].GroupIndex = -1; //ifcGuid
                _gridViewProject.Columns[2].Visible = false;
                // Up: the filter is disabled, not cleared, and lAggiungiNONSelezionati is turned
                // back on.
                _gridViewProject.ActiveFilterEnabled = false;
                lAggiungiNONSelezionati = true;

            }
        }

        private void barButtonItemUPDATE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoUpdateForm f = new AutoUpdateForm();
            f.ShowDialog();
        }

        private void barButtonItemFAQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works only while the loading item is visible. It is hidden after a successful fetch,
            // so the FAQ items are added once. A failed fetch leaves it visible, so the user can
            // try again.
            if (barStaticItemCaricamento.Visibility == BarItemVisibility.Always)
            {
                HttpWebRequest sendrequest = (HttpWebRequest)WebRequest.Create(Settaggi.cJalvoTraFaqUrl + "/faq.aspx?id=" + Settaggi.nCodiceGiuditta.ToString());
                HttpWebResponse myResponse;
                try
                {
                    // A WebException, including an error status that GetResponse raises, is
                    // treated as no response.
                    myResponse = (HttpWebResponse)sendrequest.GetResponse();
                }
                catch (WebException)
                {
                    myResponse = null;
                }

                if (myResponse != null && myResponse.StatusCode == HttpStatusCode.OK)
                {
                    // Hidden before parsing, so the menu cannot be filled a second time.
                    barStaticItemCaricamento.Visibility = BarItemVisibility.Never;
                    Stream stmRisposta = myResponse.GetResponseStream();
                    StreamReader readerRisposta = new StreamReader(stmRisposta);
                    string sTextRisposta = readerRisposta.ReadToEnd();
                    readerRisposta.Close();

                    XmlDocument docInfo = new XmlDocument();
                    docInfo.LoadXml(sTextRisposta);

                    // Each /root/row node becomes a menu button. Its title is the caption and its
                    // path is kept in Tag. Type "V" gets image 12, and any other type gets image
                    // 13.
                    XmlNodeList nodeListRow = docInfo.SelectNodes("/root/row");
                    foreach (XmlNode xnodeRow in nodeListRow)
                    {
                        BarButtonItem prod = new BarButtonItem();
                        prod.Caption = xnodeRow["titolo"].InnerText;
                        prod.Tag = xnodeRow["percorso"].InnerText;

                        if (xnodeRow["tipo"].InnerText.Equals("V"))//video
                        {
                            prod.ImageIndex = 12;
                        }
                        else//pdf
                        {
                            prod.ImageIndex = 13;

                        }




                        prod.ItemClick += new ItemClickEventHandler(barButtonPopupItem_ItemClick);
                        popupMenuFAQ.AddItem(prod);

                    }
                }
                else
                {
                    MessageBox.Show("Connessione al sito non disponibile", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void barButtonPopupItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the path only if it is an absolute http or https URL. Anything else is ignored
            // without a message.
            string percorso = ((e.Item as DevExpress.XtraBars.BarButtonItem).Tag).ToString();
            Uri uri;
            if (Uri.TryCreate(percorso, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Any edit in the EF5 grid marks the project as unsaved and refreshes the link display for
        /// the first selected item, so at least one item must be selected.
        /// </summary>
        private void gridViewEF5_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            lDaSalvare = true;
            _viewer.showCollegamentoInGridProject("ef5", _viewer._selectedIfcItemList[0].instance.ToString());
        }

        /// <summary>
        /// Refreshes the ELX link display the same way, but does not set lDaSalvare.
        /// </summary>
        private void gridViewELX_CellValueChanged_1(object sender, CellValueChangedEventArgs e)
        {
            _viewer.showCollegamentoInGridProject("elx", _viewer._selectedIfcItemList[0].instance.ToString());
        }
   
        /// <summary>
        /// Each row of the viewer's table is found in the project grid by its instance number, then
        /// selected and focused in turn. Afterwards the groups are collapsed and the render panel
        /// is shown.
        /// </summary>
        private void setCollegamentiStart()
        {
            //evidenzio alcuni elementi in base a dei criteri
            foreach (DataRow dr in _viewer.dataTable.Rows)
            {
                int iri = _gridViewProject.LocateByValue("instance", dr["instance"].ToString());
                _gridViewProject.SelectRow(iri);
                _gridViewProject.FocusedRowHandle = iri;

            }
            _gridViewProject.CollapseAllGroups();
            panelRenderer.Visible = true;

        }

        /// <summary>
        /// Saves what is on screen over the render panel. Refresh runs first so the panel is
        /// painted before the pixels are copied. The file is always written as JPEG, whichever name
        /// or filter is chosen.
        /// </summary>
        private void barButtonItemScatta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "File Bitmap (*.jpg)|*.jpg|Tutti i file (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(panelRenderer.Width,
                panelRenderer.Height);

                System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(bitmap);

                panelRenderer.Refresh();
                gfx.CopyFromScreen(this.PointToScreen(panelRenderer.Location), new System.Drawing.Point(0, 0), panelRenderer.Size);
                bitmap.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                gfx.Dispose();
                bitmap.Dispose();


                MessageBox.Show("L'immagine è stata salvata in " + saveFileDialog1.FileName + "");
            }
        }
        private void dockPanel1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
        }
        /// <summary>
        /// Header button 1 shows the search box, and button 0 shows the filter panel.
        /// </summary>
        private void dockPanel1_CustomButtonChecked(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            //Cerca
            if ((e.Button == dockPanel1.CustomHeaderButtons[1]))
            {
                searchControlProject.Visible = true;
            }
            if ((e.Button == dockPanel1.CustomHeaderButtons[0]))
            {
                dockPanelFiltri.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }

        /// <summary>
        /// Unchecking search also clears the grid filter, so a search result does not stay applied
        /// once the box is hidden.
        /// </summary>
        private void dockPanel1_CustomButtonUnchecked(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {


            if ((e.Button == dockPanel1.CustomHeaderButtons[1]))
            {
                _gridViewProject.ActiveFilterString = "";
                searchControlProject.Visible = false;

            }
            if ((e.Button == dockPanel1.CustomHeaderButtons[0]))
            {
                dockPanelFiltri.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        

        private void searchControlProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _gridViewProject.ActiveFilterString = "";
        }

        /// <summary>
        /// Replaces the whole active filter with a Contains test on ifcName, dropping any grouping
        /// or combo filter.
        /// </summary>
        private void searchControlProject_Validated(object sender, EventArgs e)
        {
            _gridViewProject.ActiveFilterCriteria = new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("ifcName"), new OperandValue(searchControlProject.Text));

        }

        /// <summary>
        /// Each colour item only sets panelColor and asks the renderer to redraw.
        /// </summary>
        private void barCheckItemPanelColorNero_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            panelColor = Color.Black;
            _renderer.Redraw();
        }

        private void barCheckItemPanelColorWhite_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            panelColor = Color.White;
            _renderer.Redraw();
        }

        private void barCheckItemPanelColorGrey_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            panelColor = Color.Gray;
            _renderer.Redraw();
        }

        private void barCheckItemPanelColorCeleste_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            panelColor = Color.Azure;
            _renderer.Redraw();
        }
        /// <summary>
        /// Keeps the filter header button in step when the panel is closed from its own close
        /// button.
        /// </summary>
        private void dockPanelFiltri_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            dockPanel1.CustomHeaderButtons[0].Properties.Checked = false;
        }
        /// <summary>
        /// Resetting both combos leads comboBoxEditFilterVoci_SelectedIndexChanged to clear the
        /// grid filter.
        /// </summary>
        private void simpleButtonFilterClear_Click(object sender, EventArgs e)
        {
            comboBoxEditFilterSoftware.SelectedIndex = -1;
            comboBoxEditFilterVoci.SelectedIndex = -1;
        }
        /// <summary>
        /// The second combo is usable only after a software is chosen. It is reset, and the footer
        /// is hidden, on every change.
        /// </summary>
        private void comboBoxEditFilterSoftware_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxEditFilterVoci.Enabled = comboBoxEditFilterSoftware.SelectedIndex > -1;
            comboBoxEditFilterVoci.SelectedIndex = -1;
            _gridViewProject.OptionsView.ShowFooter = false;
        }

        /// <summary>
        /// Index -1 clears the filter. Otherwise the software index chooses [ef5] (0) or [elx], and
        /// the second index chooses 'True' (0) or 'False'. For example, software 1 with option 0
        /// gives "[elx] = 'True'".
        /// </summary>
        private void comboBoxEditFilterVoci_SelectedIndexChanged(object sender, EventArgs e)
        {
            //imposto i filtri
            if (comboBoxEditFilterVoci.SelectedIndex == -1)
            {
                _gridViewProject.ActiveFilterString = "";
                return;
            }
            string sSoftware = comboBoxEditFilterSoftware.SelectedIndex == 0 ? "[ef5]" : "[elx]";
            string sVoci = comboBoxEditFilterVoci.SelectedIndex == 0 ? "'True'" : "'False'";
            _gridViewProject.ActiveFilterString = string.Format("{0} = {1}", sSoftware, sVoci);
            _gridViewProject.OptionsView.ShowFooter = true;
        }

        /// <summary>
        /// The footer is shown only after both combos have a selection, so SelectedItem is set
        /// here. The text starts to the right of a 16×16 box placed 16 px below the top of the
        /// footer.
        /// </summary>
        private void _gridViewProject_CustomDrawFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
            int offsetFromTop = 16;
            e.DefaultDraw();
            string textSumm = string.Format("{0} - {1}",comboBoxEditFilterSoftware.SelectedItem.ToString(),comboBoxEditFilterVoci.SelectedItem.ToString());
           
            Rectangle b = new Rectangle(e.Bounds.X, 
                e.Bounds.Y + offsetFromTop, 16, 16);
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            e.Appearance.Options.UseTextOptions = true;
            e.Appearance.DrawString(e.Cache, textSumm, 
                new Rectangle(b.Right, b.Y, e.Bounds.Width, b.Height));
        }

        /// <summary>
        /// Centres the empty-grid message horizontally, at the height set by the offsetFromTop
        /// field. The bounds are stored in emptyGridTextBounds for other code in the form.
        /// </summary>
        private void gridViewELX_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            e.DefaultDraw();
            Size textSize = e.Appearance.CalcTextSize(e.Cache, emptyGridText, e.Bounds.Width).ToSize();
            // Get the top-left position for painting a text
            int left = (e.Bounds.Width - textSize.Width) / 2;
            int top = e.Bounds.Y + offsetFromTop;
            emptyGridTextBounds = new Rectangle(new Point(left, top), textSize);
            // Paint a text
            e.Appearance.DrawString(e.Cache, emptyGridText, emptyGridTextBounds, Brushes.Gray);
        }


        private void dockPanel3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Nodes that have children are drawn in bold, so the property groups stand out from their
        /// values.
        /// </summary>
        private void _treeListPropertiesIfcItem_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {


                if (e.Node.HasChildren)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
            
        }

        private void _treeListPropertiesProject_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {

            if (e.Node.HasChildren)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);

            }

        }

        private void backstageViewButtonItemEsci_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Edits rows of the certification (ELX) and computation (EF5) grids that link IFC model elements
 * to external records. The certification edit snapshots the focused ELX row into a record and, for
 * archive type "0", may replace it with values returned by a native dialog. It then collects the
 * properties of the viewer's selected items and shows the linking dialog. The result is written to
 * the focused row alone or, in multiple mode, to every ELX row of each instance of the same
 * element type listed in the project grid. In that mode formula fields are recomputed from each
 * instance's own properties. Other handlers confirm and wrap multi-edits, mark selected rows, add
 * linked rows while flagging the focused project row, and add computation rows for instances that
 * lack them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using SharpDX.Mathematics;
using SharpDX.Mathematics.Interop;
using SharpDX;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraGrid.Views.Layout;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;

namespace JalvoTra
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Builds the record to edit from the focused ELX row, shows CollegaComputoForm, and writes
        /// its result back only on OK. With lModificaMultipla false just the focused row changes.
        /// With true, every ELX row tied to an instance of the same element type and to the
        /// original IDUNICOELEMENTO is rewritten, and it leaves gridViewELX.ActiveFilterString set
        /// to the last instance's filter.
        /// </summary>
        private void ModificaCollegamentoCertificazione(object sender, EventArgs e, bool lModificaMultipla)
        {
            //Recupero del record ELX da modificare
            IFCCertificazione ifcce = new IFCCertificazione();
            // Each column of the focused row is copied as text into the record that seeds the
            // dialog.
            ifcce.cTipoArchivio = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["TIPOARCHIVIO"]).ToString();
            ifcce.cFullFileName = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FULLFILENAME"]).ToString();
            ifcce.cTipoElemento = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["TIPOELEMENTO"]).ToString();
            ifcce.cIDUnicoElemento = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["IDUNICOELEMENTO"]).ToString();
            ifcce.cValore = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["VALORE"]).ToString();
            ifcce.cTipoValore = gridViewELX.GetFocusedRowCellValue("TIPOVALORE").ToString();
            ifcce.cUM = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["UM"]).ToString();
            ifcce.cOggetto = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["OGGETTO"]).ToString();
            ifcce.cDescrizione = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["DESCRIZIONE"]).ToString();
            ifcce.cDimensione = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["DIMENSIONE"]).ToString();
            ifcce.cAltezza = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["ALTEZZA"]).ToString();
            ifcce.cTilt = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["TILT"]).ToString();
            ifcce.cOrientamento = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["ORIENTAMENTO"]).ToString();
            ifcce.cFDescrizione = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FDESCRIZIONE"]).ToString();
            ifcce.cFDimensione = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FDIMENSIONE"]).ToString();
            ifcce.cFAltezza = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FALTEZZA"]).ToString();
            ifcce.cFTilt = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FTILT"]).ToString();
            ifcce.cFOrientamento = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FORIENTAMENTO"]).ToString();
            ifcce.cFBIMDescrizione = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FBIMDESCRIZIONE"]).ToString();
            ifcce.cFBIMDimensione = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FBIMDIMENSIONE"]).ToString();
            ifcce.cFBIMAltezza = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FBIMALTEZZA"]).ToString();
            ifcce.cFBIMTilt = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FBIMTILT"]).ToString();
            ifcce.cFBIMOrientamento = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FBIMORIENTAMENTO"]).ToString();
            ifcce.cSelezionato = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["SELEZIONATO"]).ToString();
            ifcce.cPiano = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["PIANO"]).ToString();

            // Only rows with archive type "0" go through the native selection dialog; other rows
            // keep the values just read.
            if (ifcce.cTipoArchivio.Equals("0"))
            {
                //[Current Selection] IfcWindow (TipoElemento)(GlobalId: 0hINOyIWX4Zeg1kuWBtnjd)(Id Unico Elemento: 4192294)
               
                string cTipoArchivio = "1"; 
                // The empty strings go in by reference; the native function may overwrite any of
                // them, and cTipoArchivio starts as "1".
                string cFullFileName = "";
                string cTipoElemento = "";
                string cIDUnicoElemento = "";
                string cValore = "";
                string cTipoValore = "";
                string cUM = "";
                string cDescrizione = "";

                // Looks up the exported function "ShowPassaDato" in the already loaded library
                // handle pDll and wraps it in the managed delegate type of the same name.
                ShowPassaDato showPassaDatoBIM = (ShowPassaDato)Marshal.GetDelegateForFunctionPointer(NativeMethods.GetProcAddress(pDll, "ShowPassaDato"), typeof(ShowPassaDato));
                showPassaDatoBIM(ref cTipoArchivio, ref cFullFileName, ref cTipoElemento, ref cIDUnicoElemento, ref cValore, ref cTipoValore, ref cUM, ref cDescrizione);
                // The selected tree node's text carries the element's GlobalId, in the format
                // shown in the comment above.
                string cGlobalId = _treeView.SelectedNode.Text;

                // "(GlobalId: " is 11 characters long, so idx + 11 is the first character of the
                // id, and 22 characters are taken, the length of an IFC GlobalId.
                int idx = cGlobalId.IndexOf("(GlobalId: ");
                cGlobalId = cGlobalId.Substring(idx + 11, 22);
                // The native results replace the row's values only when an element id came back;
                // cOggetto is then set to the GlobalId from the tree node.
                if (cIDUnicoElemento != null)
                {
                    ifcce.cTipoArchivio = cTipoArchivio;
                    ifcce.cFullFileName = cFullFileName;
                    ifcce.cTipoElemento = cTipoElemento;
                    ifcce.cIDUnicoElemento = cIDUnicoElemento;
                    ifcce.cValore = cValore;
                    ifcce.cTipoValore = cTipoValore;
                    ifcce.cUM = cUM;
                    ifcce.cDescrizione = cDescrizione;
                    ifcce.cOggetto = cGlobalId;
                }

                

            }

            // The dialog works on whatever is selected in the viewer at this moment, not on the
            // row's own element.
            ifcItemSelezionatiList = _viewer._selectedIfcItemList;


            //alto elenco props x singolo id
            List<List<IFCProperty>> cellaDatiPropertyEF5 = new List<List<IFCProperty>>();

            // One property list per selected item, in selection order, so index i of both lists
            // and of the selection refer to the same item.
            foreach (IFCItem ifcI in ifcItemSelezionatiList)
            {

                cellaDatiPropertyEF5.Add(_viewer.getPropertiesByIFC(ifcI.instance.ToString()));


            }

            List<List<IFCProperty>> cellaDatiPropertyELX = new List<List<IFCProperty>>();

            foreach (IFCItem ifcI in ifcItemSelezionatiList)
            {

                // Same walk as above, but gathering each item's characteristics instead of its
                // properties.
                cellaDatiPropertyELX.Add(_viewer.getCaratteristicheByIFC(ifcI.instance.ToString()));


            }
            // Null goes in the first slot and the certification record in the second; the dialog
            // also receives both per-item lists.
            CollegaComputoForm collegaComputoForm = new CollegaComputoForm(null, ifcce, ifcItemSelezionatiList, cellaDatiPropertyEF5, cellaDatiPropertyELX);

            if (collegaComputoForm.ShowDialog() == DialogResult.OK)
            {
                // The dialog may return several records; both branches apply each of them in turn.
                List<IFCCertificazione> ifccertificazioneList = collegaComputoForm.IFCCertificazioneList;

                // IDUNICOELEMENTO is read from the focused row before anything is written, so the
                // filter below matches rows that still carry the original id.
                if (lModificaMultipla)
                {
                    //recupera elemmento di tipo X

                    string cIDUnicoElemento = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["IDUNICOELEMENTO"]).ToString();
                    string cTipoElemento = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["TIPOELEMENTO"]).ToString();

                    //un e.p. del tipo n prendi l'insatnza di ogni elemento


                    List<string> istanzeIFCList = new List<string>();
                    // RowCount counts visible rows, group rows included; each index is turned into
                    // a row handle before use.
                    int RecordCount = _gridViewProject.RowCount;
                    for (int i = 0; i < RecordCount; i++)
                    {
                        int rowHandle = _gridViewProject.GetVisibleRowHandle(i);

                        // Only group rows whose value equals the element type of the first
                        // returned record are used; the result list must not be empty here.
                        if (String.Equals((string)_gridViewProject.GetGroupRowValue(rowHandle), ifccertificazioneList[0].cTipoElemento))
                        {
                            // Collects the instance number of every child row of a matching group;
                            // e.g. a group with three children adds three instance strings.
                            int childRowCount = _gridViewProject.GetChildRowCount(rowHandle);
                            for (int i2 = 0; i2 < childRowCount; i2++)
                            {
                                int childVisibleIndex = _gridViewProject.GetChildRowHandle(rowHandle, i2);

                                istanzeIFCList.Add((string)_gridViewProject.GetRowCellValue(childVisibleIndex, _gridViewProject.Columns["instance"]));
                            }

                        }

                    }

                    // Each instance is handled on its own: its own properties feed the formulas,
                    // and its own ELX rows are rewritten.
                    foreach (string instanceIFC in istanzeIFCList)
                    {
                        List<KeyValuePair<String, object>> valoriFormuleIFC = new List<KeyValuePair<string, object>>();

                        // Keeps the viewer properties whose numeric instance equals this instance
                        // string parsed as an integer.
                        List<IFCProperty> ifcPropertyListParziale = _viewer.listProperties.FindAll(
                                delegate (IFCProperty x)
                                {
                                    return x.instance == int.Parse(instanceIFC);
                                }
                            );


                        foreach (IFCProperty ifcProperty in ifcPropertyListParziale)
                        {
                            string cKey = ifcProperty.category;

                            foreach (KeyValuePair<String, string> kvSingolaProperty in ifcProperty.values)
                            {
                                // Placeholder keys take the form $category.name$; e.g. category
                                // "Dimensions" with property "Width" gives "$Dimensions.Width$",
                                // paired with that property's value.
                                valoriFormuleIFC.Add(new KeyValuePair<string, object>($"${cKey}.{kvSingolaProperty.Key}$", kvSingolaProperty.Value));
                            }

                        }

                        // Narrows the grid to rows of this instance's object (GlobalId of its
                        // first property) that still have the original element id; the instance
                        // needs at least one property. The filter stays set after the loop, and
                        // the ELX menu handler restores it.
                        gridViewELX.ActiveFilterString = "[OGGETTO] = '" + ifcPropertyListParziale[0].globalId +
                                                                     "' AND [IDUNICOELEMENTO] = '" + cIDUnicoElemento + "'";

                        // DataRowCount counts only rows that pass the filter, so the loop visits
                        // exactly the matching rows from the first one on.
                        int gridCountEleRiga = gridViewELX.DataRowCount;
                        gridViewELX.MoveFirst();
                        for (int i = 0; i < gridCountEleRiga; i++)
                        {
                            // All returned records are written onto the same focused row before
                            // MoveNext, so with several records the last one's values remain.
                            foreach (IFCCertificazione ifcceNuova in ifccertificazioneList)
                            {
                                // OGGETTO is not overwritten here, so each row keeps its own
                                // object id.
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["TIPOARCHIVIO"], ifcceNuova.cTipoArchivio);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FULLFILENAME"], ifcceNuova.cFullFileName);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["TIPOELEMENTO"], ifcceNuova.cTipoElemento);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["IDUNICOELEMENTO"], ifcceNuova.cIDUnicoElemento);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["VALORE"], ifcceNuova.cValore);
                                gridViewELX.SetFocusedRowCellValue("TIPOVALORE", ifcceNuova.cTipoValore);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["UM"], ifcceNuova.cUM);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["DESCRIZIONE"], ifcceNuova.cDescrizione);
                                // The F columns are the FBIM templates with this instance's
                                // placeholders filled in by RoutineFormule.componiFormula.
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FDIMENSIONE"], RoutineFormule.componiFormula(ifcceNuova.cFBIMDimensione, valoriFormuleIFC));
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FALTEZZA"], RoutineFormule.componiFormula(ifcceNuova.cFBIMAltezza, valoriFormuleIFC));
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FTILT"], RoutineFormule.componiFormula(ifcceNuova.cFBIMTilt, valoriFormuleIFC));
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FORIENTAMENTO"], RoutineFormule.componiFormula(ifcceNuova.cFBIMOrientamento, valoriFormuleIFC));

                                // Reads back the F values just written, so they must be set first;
                                // valutaFormula turns each into the number shown in the plain
                                // column. Orientation is copied as text without evaluation.
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["DIMENSIONE"], RoutineFormule.valutaFormula(gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FDIMENSIONE"]).ToString()));
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["ALTEZZA"], RoutineFormule.valutaFormula(gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FALTEZZA"]).ToString()));
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["TILT"], RoutineFormule.valutaFormula(gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FTILT"]).ToString()));
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["ORIENTAMENTO"], gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["FORIENTAMENTO"]).ToString());


                                // The templates themselves are stored too, so a later edit can
                                // recompute the values.
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FBIMDIMENSIONE"], ifcceNuova.cFBIMDimensione);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FBIMALTEZZA"], ifcceNuova.cFBIMAltezza);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FBIMTILT"], ifcceNuova.cFBIMTilt);
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FBIMORIENTAMENTO"], ifcceNuova.cFBIMOrientamento);
                                // The floor comes from this instance's characteristics, not from
                                // the dialog.
                                gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["PIANO"], Routine.getPianoFromCaratteristiche(_viewer.getCaratteristicheByIFC(instanceIFC)));

                                // Commits the row before the next record or row is written.
                                gridViewELX.UpdateCurrentRow();
                            }
                            gridViewELX.MoveNext();


                        }
                    }
                }

                else //modifica singola riga
                {
                    // Copies each returned record field by field onto the focused row, OGGETTO and
                    // computed values included, without evaluating any formula.
                    foreach (IFCCertificazione ifcceNuova in ifccertificazioneList)
                    {
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["TIPOARCHIVIO"], ifcceNuova.cTipoArchivio);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FULLFILENAME"], ifcceNuova.cFullFileName);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["TIPOELEMENTO"], ifcceNuova.cTipoElemento);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["IDUNICOELEMENTO"], ifcceNuova.cIDUnicoElemento);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["VALORE"], ifcceNuova.cValore);
                        gridViewELX.SetFocusedRowCellValue("TIPOVALORE", ifcceNuova.cTipoValore);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["UM"], ifcceNuova.cUM);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["OGGETTO"], ifcceNuova.cOggetto);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["DESCRIZIONE"], ifcceNuova.cDescrizione);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FDIMENSIONE"], ifcceNuova.cFDimensione);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FALTEZZA"], ifcceNuova.cFAltezza);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FTILT"], ifcceNuova.cFTilt);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FORIENTAMENTO"], ifcceNuova.cFOrientamento);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["DIMENSIONE"], ifcceNuova.cDimensione);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["ALTEZZA"], ifcceNuova.cAltezza);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["TILT"], ifcceNuova.cTilt);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["ORIENTAMENTO"], ifcceNuova.cOrientamento);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FBIMDIMENSIONE"], ifcceNuova.cFBIMDimensione);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FBIMALTEZZA"], ifcceNuova.cFBIMAltezza);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FBIMTILT"], ifcceNuova.cFBIMTilt);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["FBIMORIENTAMENTO"], ifcceNuova.cFBIMOrientamento);
                        gridViewELX.SetFocusedRowCellValue(gridViewELX.Columns["PIANO"], ifcceNuova.cPiano);
                        gridViewELX.UpdateCurrentRow();
                    }


                }
            }
        }

        private void tsMenuModificaMultiplaECM_Click(object sender, EventArgs e)
        {
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;

            
            // Tariff code and element type of the focused EF5 row appear only in the confirmation
            // text.
            string cCODICETARIFFA = gridViewEF5.GetFocusedRowCellValue(gridViewEF5.Columns["CODICETARIFFA"]).ToString();
            string cTIPOELEMENTO = gridViewEF5.GetFocusedRowCellValue(gridViewEF5.Columns["TIPOELEMENTO"]).ToString();

            if (MessageBox.Show("Modificare tutti i collegamenti tra gli elementi " + cTIPOELEMENTO + " e le voci di listino con codice " + cCODICETARIFFA + " ?", "JalvoTra", buttons) == DialogResult.Yes)
            {
                // The current filter is saved because the multi-edit may change it while working.
                string activeFilter = gridViewEF5.ActiveFilterString;

                ModificaCollegamentoComputo(sender, e, true);


                // Restores the user's filter once the multi-edit returns.
                gridViewEF5.ActiveFilterString = activeFilter;


            }

        }

        private void tsMenuModificaMultiplaELX_Click(object sender, EventArgs e)
        {
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;


            // Element id and type of the focused row are shown in the confirmation text.
            string cIDUNICOELEMENTO = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["IDUNICOELEMENTO"]).ToString();
            string cTIPOELEMENTO = gridViewELX.GetFocusedRowCellValue(gridViewELX.Columns["TIPOELEMENTO"]).ToString();

            if (MessageBox.Show("Modificare tutti i collegamenti tra gli elementi " + cTIPOELEMENTO + " e le strutture con codice " + cIDUNICOELEMENTO + " ?", "JalvoTra", buttons) == DialogResult.Yes)
            {
                // Multiple mode leaves the grid filtered on the last instance processed, so the
                // previous filter is saved here and put back afterwards.
                string activeFilter = gridViewELX.ActiveFilterString;

                ModificaCollegamentoCertificazione(sender, e, true);


                gridViewELX.ActiveFilterString = activeFilter;


            }
        }

        /// <summary>
        /// Writes the data set to its .ifcg file and clears the unsaved flag.
        /// </summary>
        private void barButtonItemSalva_ItemClick(object sender, ItemClickEventArgs e)
        {
            SalvaXML();
        }

        /// <summary>
        /// Sets SELEZIONATO to true on every selected EF5 row; a selected group row stands for its
        /// direct children, each of which is set instead.
        /// </summary>
        private void toolStripMenuItemSettaSelezionato_Click(object sender, EventArgs e)
        {
            foreach (var selectedRow in gridViewEF5.GetSelectedRows())
            {
                if (gridViewEF5.IsGroupRow(selectedRow))
                {
                    // Child handles are looked up by index within the group, from 0 to the child
                    // count minus one.
                    int childRowCount = gridViewEF5.GetChildRowCount(selectedRow);
                    for (int index = 0; index < childRowCount; index++)
                    {
                        int childVisibleIndex = gridViewEF5.GetChildRowHandle(selectedRow, index);
                        gridViewEF5.SetRowCellValue(childVisibleIndex, gridViewEF5.Columns["SELEZIONATO"], true);
                    }

                }
                else
                {
                    gridViewEF5.SetRowCellValue(selectedRow, gridViewEF5.Columns["SELEZIONATO"], true);
                }



            }

        }

        /// <summary>
        /// Same marking as for EF5, applied to the ELX grid.
        /// </summary>
        private void tSMenuItemSettaSelezionatoELX_Click(object sender, EventArgs e)
        {
            foreach (var selectedRow in gridViewELX.GetSelectedRows())
            {
                if (gridViewELX.IsGroupRow(selectedRow))
                {
                    int childRowCount = gridViewELX.GetChildRowCount(selectedRow);
                    for (int index = 0; index < childRowCount; index++)
                    {
                        int childVisibleIndex = gridViewELX.GetChildRowHandle(selectedRow, index);
                        gridViewELX.SetRowCellValue(childVisibleIndex, gridViewELX.Columns["SELEZIONATO"], true);
                    }

                }
                else
                {
                    gridViewELX.SetRowCellValue(selectedRow, gridViewELX.Columns["SELEZIONATO"], true);
                }



            }

        }

        private void barButtonItemCollegaNuoveVociComputo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards to the menu item's handler, passing the menu item as sender so both entry
            // points behave alike.
            toolStripMenuItemCollegaNuoveVociComputo_Click(toolStripMenuItemCollegaNuoveVociComputo, e);
        }

        /// <summary>
        /// Adds one EF5 row per record with archive type "1" and marked as selected, then flags the
        /// focused project row with ef5.
        /// </summary>
        private void AggiungiRecordComputoSelezionati(List<IFCComputo> ifccomputoList)
        {

            foreach (IFCComputo ifcc in ifccomputoList)
            {
                AggiungiRecordCOMPUTO(gridViewEF5, "1", ifcc.cPathListino, ifcc.cCodiceVoce, ifcc.cDescrizione,
                    ifcc.cDescrizioneBreve, ifcc.cUnita, ifcc.cPrezzo, ifcc.cFasciaPrezzo,
                    ifcc.cPercInc, ifcc.cPercSic, ifcc.cTipoRisorsa, ifcc.cOnereSic, ifcc.cCatDPR34,
                    ifcc.cVoceFerro, ifcc.cNonSoggettoARibasso, ifcc.cEsplodiAnalisi, ifcc.cDescrizioneMisurazione,
                    ifcc.cTipoElemento, ifcc.cOggetto, ifcc.cPartiUguali, ifcc.cLunghezza, ifcc.cLarghezza, ifcc.cAltezza,
                    ifcc.cFPartiUguali, ifcc.cFLunghezza, ifcc.cFLarghezza, ifcc.cFAltezza,
                    ifcc.cFBIMPartiUguali, ifcc.cFBIMLunghezza, ifcc.cFBIMLarghezza, ifcc.cFBIMAltezza,
                    ifcc.cFDescrizioneMisurazione, ifcc.cFBIMDescrizioneMisurazione, true);

                // The project grid's focused row is the same on every pass, so the flag goes on
                // that one row; nothing happens when no data row is focused.
                DataRow selectedDataRow = _gridViewProject.GetFocusedDataRow();

                if (selectedDataRow != null)
                {
                    selectedDataRow.SetField("ef5", true);
                }
            }
        }


        /// <summary>
        /// Adds one selected ELX row per record and flags the focused project row with elx, when
        /// there is one.
        /// </summary>
        private void AggiungiRecordCertificazioneSelezionati(List<IFCCertificazione> ifccertificazioneList)
        {
            foreach (IFCCertificazione ifcce in ifccertificazioneList)
            {
                AggiungiRecordCERTIFICAZIONE(gridViewELX, ifcce, true);
                DataRow selectedDataRow = _gridViewProject.GetFocusedDataRow();

                if (selectedDataRow != null)
                {
                    selectedDataRow.SetField("elx", true);
                }
            }
        }

        /// <summary>
        /// inserisce righe di files non selezioanti ma da capsheetValori
        /// </summary>
        private void AggiungiRecordComputoNonSelezionati(List<IFCComputo> ifccomputoList, string cCodiceVoce)
        {

            // cCodiceVoce may hold several codes joined by '·'; e.g. "A1·B2" splits into "A1" and
            // "B2".
            string[] cRighecCodiceVoce = cCodiceVoce.Split('·');

            List<IFCComputo> ifcComputoList2 = new List<IFCComputo>();

            for (int i = 0; i < cRighecCodiceVoce.Length; i++)
            {
                // Find returns the first record whose code matches the current part.
                IFCComputo ifcc = ifccomputoList.Find(
                    delegate (IFCComputo k) { return k.cCodiceVoce == cRighecCodiceVoce[i]; });
                // The narrowed list follows the order of the codes in the string.
                ifcComputoList2.Add(ifcc); //prendo solo l'ifccomputo selezionati e non ovunque
            }




            List<string> istanzeIFCList = new List<string>();
            // Gathers the instances of every child of the project group whose value matches the
            // first record's element type, as in the certification multi-edit.
            int RecordCount = _gridViewProject.RowCount;
            for (int i = 0; i < RecordCount; i++)
            {
                int rowHandle = _gridViewProject.GetVisibleRowHandle(i);

                if (String.Equals((string)_gridViewProject.GetGroupRowValue(rowHandle), ifccomputoList[0].cTipoElemento))
                {
                    int childRowCount = _gridViewProject.GetChildRowCount(rowHandle);
                    for (int i2 = 0; i2 < childRowCount; i2++)
                    {
                        int childVisibleIndex = _gridViewProject.GetChildRowHandle(rowHandle, i2);

                        istanzeIFCList.Add((string)_gridViewProject.GetRowCellValue(childVisibleIndex, _gridViewProject.Columns["instance"]));
                    }

                }

            }

            foreach (string instanceIFC in istanzeIFCList)
            {
                // Properties of this instance, matched by its parsed instance number.
                List<IFCProperty> ifcPropertyList = _viewer.listProperties.FindAll(
                        delegate (IFCProperty x)
                        {
                            return x.instance == int.Parse(instanceIFC);
                        }
                    );


                foreach (IFCComputo ifcc in ifcComputoList2)
                {
                    bool lrecordPresente = false;

                    // The first property's GlobalId identifies the object for the duplicate check
                    // and for the new row.
                    string cGlobalObjectRif = ifcPropertyList[0].globalId; // se ho un cCodiceVoce ho un rif x forza
                    // Instances with an empty GlobalId get no rows.
                    if (cGlobalObjectRif != "")
                    {

                        string sCurrentActiveFilter = gridViewEF5.ActiveFilterString;

                        // The filter is used only as a probe: any visible row with this object and
                        // tariff code means the link already exists.
                        gridViewEF5.ActiveFilterString = "[OGGETTO] = '" + cGlobalObjectRif +
                                                                     "' AND [CODICETARIFFA] = '" + ifcc.cCodiceVoce + "'";


                        if (gridViewEF5.DataRowCount > 0)
                        {
                            lrecordPresente = true;
                        }

                        // The previous filter is restored before any row is added, so the user's
                        // view is unchanged.
                        gridViewEF5.ActiveFilterString = sCurrentActiveFilter;



                        // Rows are added only where missing, so running this again does not create
                        // duplicates for the same object and code.
                        if (!lrecordPresente)
                        {
                            // Every public property is copied by reflection, so the new row starts
                            // as an exact copy of the template record.
                            IFCComputo newRecord = new IFCComputo(); // clone

                            //devo fare una copia vera
                            foreach (System.Reflection.PropertyInfo prop in ifcc.GetType().GetProperties())
                            {
                                newRecord.GetType().GetProperty(prop.Name).SetValue(newRecord, prop.GetValue(ifcc, null), null);
                            }



                            // Points the copy at this instance's object; the FBIM templates are
                            // then copied again from the source.
                            newRecord.cOggetto = cGlobalObjectRif;
                            newRecord.cFBIMDescrizioneMisurazione = ifcc.cFBIMDescrizioneMisurazione;
                            newRecord.cFBIMPartiUguali = ifcc.cFBIMPartiUguali;
                            newRecord.cFBIMLarghezza = ifcc.cFBIMLarghezza;
                            newRecord.cFBIMLunghezza = ifcc.cFBIMLunghezza;
                            newRecord.cFBIMAltezza = ifcc.cFBIMAltezza;

                            // Placeholders $category.name$ are built from this instance's
                            // properties for the formulas below.
                            List<KeyValuePair<String, object>> valoriFormuleIFC = new List<KeyValuePair<string, object>>();

                            foreach (IFCProperty ifcProperty in ifcPropertyList)
                            {
                                string cKey = ifcProperty.category;

                                foreach (KeyValuePair<String, string> kvSingolaProperty in ifcProperty.values)
                                {
                                    valoriFormuleIFC.Add(new KeyValuePair<string, object>($"${cKey}.{kvSingolaProperty.Key}$", kvSingolaProperty.Value));
                                }
                            }

                            // Each F field is the FBIM template with placeholders filled; the
                            // description is copied as text, while the plain measures are
                            // evaluated to numbers.
                            newRecord.cFDescrizioneMisurazione = RoutineFormule.componiFormula(newRecord.cFBIMDescrizioneMisurazione, valoriFormuleIFC);
                            newRecord.cFLarghezza = RoutineFormule.componiFormula(newRecord.cFBIMLarghezza, valoriFormuleIFC);
                            newRecord.cFLunghezza = RoutineFormule.componiFormula(newRecord.cFBIMLunghezza, valoriFormuleIFC);
                            newRecord.cFAltezza = RoutineFormule.componiFormula(newRecord.cFBIMAltezza, valoriFormuleIFC);

                            newRecord.cFPartiUguali = RoutineFormule.componiFormula(newRecord.cFBIMPartiUguali, valoriFormuleIFC);

                            newRecord.cDescrizioneMisurazione = newRecord.cFDescrizioneMisurazione;
                            newRecord.cLarghezza = RoutineFormule.valutaFormula(newRecord.cFLarghezza);
                            newRecord.cLunghezza = RoutineFormule.valutaFormula(newRecord.cFLunghezza);
                            newRecord.cAltezza = RoutineFormule.valutaFormula(newRecord.cFAltezza);
                            newRecord.cPartiUguali = RoutineFormule.valutaFormula(newRecord.cFPartiUguali);


                            newRecord.cTipoElemento = ifcc.cTipoElemento;


                            // Adds the row with archive type "1", the instance's GlobalId as
                            // object and not marked as selected.
                            AggiungiRecordCOMPUTO(gridViewEF5, "1", newRecord.cPathListino, newRecord.cCodiceVoce, newRecord.cDescrizione,
                                   newRecord.cDescrizioneBreve, newRecord.cUnita, newRecord.cPrezzo, newRecord.cFasciaPrezzo,
                                   newRecord.cPercInc, newRecord.cPercSic, newRecord.cTipoRisorsa, newRecord.cOnereSic, newRecord.cCatDPR34,
                                   newRecord.cVoceFerro, newRecord.cNonSoggettoARibasso, newRecord.cEsplodiAnalisi, newRecord.cDescrizioneMisurazione,
                                   newRecord.cTipoElemento, cGlobalObjectRif, newRecord.cPartiUguali, newRecord.cLunghezza, newRecord.cLarghezza, newRecord.cAltezza,
                                   newRecord.cFPartiUguali, newRecord.cFLunghezza, newRecord.cFLarghezza, newRecord.cFAltezza,
                                   newRecord.cFBIMPartiUguali, newRecord.cFBIMLunghezza, newRecord.cFBIMLarghezza, newRecord.cFBIMAltezza,
                                   newRecord.cFDescrizioneMisurazione, newRecord.cFBIMDescrizioneMisurazione, false);


                        }




                    }


                }


            }




        }


    }
}

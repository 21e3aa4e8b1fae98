/*
 * Holds the ribbon, context-menu and backstage handlers of the main form, most of which forward to
 * shared routines or edit the project grid, the certification grid (gridViewELX) and the element
 * tree together. The certification part copies template records read from XML onto every element
 * of the same type. For each element it fills in formula placeholders from the element's IFC
 * properties and skips elements that already have the record. Visibility changes are applied to
 * the tree icon, the "visible" column of _gridViewProject and the renderer in turn, and the levels
 * panel drives the same path through _viewer.OnNodeMouseClick. Other handlers keep a five-entry
 * recent-file list in the current user's registry, start an external certification program on the
 * companion ".ifcg" file, and set lDaSalvare so the edits are later saved. Several methods swap a
 * grid's ActiveFilterString for a query and put the user's filter back afterwards.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Win32;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList.Nodes;

namespace JalvoTra
{
    public partial class MainForm : RibbonForm
    {
        #region Certificazione

        //aggiunge record in certificazione per oggetti non selezionati
        private void AggiungiRecordCertificazioneNonSelezionati(List<IFCCertificazione> ifccertificazioneList, string cIDUnicoElemento)
        {
            //verifica che esista in xml il codice voce (ogni elemento può avere più di una voce)
            string[] cRighecIDUnicoElemento = cIDUnicoElemento.Split('·');
            // Collects one template per ID in the '·'-separated list, in the same order; an ID
            // with no match in ifccertificazioneList still adds an entry from Find.
            List<IFCCertificazione> ifccertificazioneXMLList = new List<IFCCertificazione>();
            // Example: "A·B" gives two templates, so each matching element can receive up to two
            // new records.
            for (int i = 0; i < cRighecIDUnicoElemento.Length; i++)
            {
                IFCCertificazione ifcCertificazione = ifccertificazioneList.Find(x => x.cIDUnicoElemento == cRighecIDUnicoElemento[i]);
                ifccertificazioneXMLList.Add(ifcCertificazione);
            }

            // Gathers the instance values of every row under the group whose value equals the
            // element type of the first template, so ifccertificazioneList must not be empty.
            List<string> instances = new List<string>();
            for (int i = 0; i < _gridViewProject.RowCount; i++)
            {
                //verifichiamo se i gruppi corrispondono al tipo di elemento e ricerchiamo l'instance relativo
                int dataRow = _gridViewProject.GetVisibleRowHandle(i);

                // Only handles for group rows give a group value here; for data rows the
                // comparison simply fails to match.
                if (String.Equals((string)_gridViewProject.GetGroupRowValue(dataRow), ifccertificazioneList[0].cTipoElemento))
                {
                    int childrenCount = _gridViewProject.GetChildRowCount(dataRow);
                    for (int k = 0; k < childrenCount; k++)
                    {
                        int dataIndex = _gridViewProject.GetChildRowHandle(dataRow, k);
                        // The "instance" cell is read as a string and parsed back to int below, so
                        // it must hold a plain integer.
                        instances.Add((string)_gridViewProject.GetRowCellValue(dataIndex, _gridViewProject.Columns["instance"]));
                    }
                }
            }

            foreach (string instance in instances)
            {
                // All property sets of this instance; the globalId is taken from the first one, so
                // the instance must have at least one property.
                List<IFCProperty> ifcPropList = _viewer.listProperties.FindAll(x => x.instance == int.Parse(instance));

                foreach (IFCCertificazione ifccertificazioneSeleXML in ifccertificazioneXMLList)
                {
                    bool lEsisteOggetto = false;
                    string globalId = ifcPropList[0].globalId;
                    // Elements with an empty globalId get no record, because OGGETTO is the key
                    // used to find duplicates.
                    if (globalId != "")
                    {
                        string filtroCorrente = gridViewELX.ActiveFilterString;
                        // Temporary filter on element and template ID: if any row survives, this
                        // template is already attached to this element. The globalId and ID are
                        // put into the filter string unescaped.
                        gridViewELX.ActiveFilterString = "[OGGETTO] = '" + globalId + "' AND [IDUNICOELEMENTO] = '" + ifccertificazioneSeleXML.cIDUnicoElemento + "'";

                        if (gridViewELX.DataRowCount > 0)
                        {
                            //l'oggetto esiste e quindi non continuiamo per il codice voce.---NOTA BENE---
                            lEsisteOggetto = true;
                        }

                        // The user's filter is restored before anything is added, so the new row
                        // is inserted with the original view.
                        gridViewELX.ActiveFilterString = filtroCorrente;

                        if (lEsisteOggetto) //la voce che stiamo cercando esiste già!!!
                        { }
                        else
                        {
                            IFCCertificazione ifccertificazione = new IFCCertificazione();

                            // Copies every public property by name from the template onto the new
                            // record by reflection; both are the same type, so each property is
                            // found. Setters must exist for all of them.
                            foreach (PropertyInfo prop in ifccertificazioneSeleXML.GetType().GetProperties())
                            {
                                ifccertificazione.GetType().GetProperty(prop.Name).SetValue(ifccertificazione, prop.GetValue(ifccertificazioneSeleXML, null), null);
                            }

                            ifccertificazione.cOggetto = globalId;
                            // Floor comes from the element's characteristics, not from the
                            // template.
                            ifccertificazione.cPiano = Routine.getPianoFromCaratteristiche(_viewer.getCaratteristicheByIFC(instance));

                            //prendiamo i dati formulari dal xml.
                            ifccertificazione.cFBIMDimensione = ifccertificazioneSeleXML.cFBIMDimensione;
                            ifccertificazione.cFBIMAltezza = ifccertificazioneSeleXML.cFBIMAltezza;
                            ifccertificazione.cFBIMTilt = ifccertificazioneSeleXML.cFBIMTilt;
                            ifccertificazione.cFBIMOrientamento = ifccertificazioneSeleXML.cFBIMOrientamento;

                            //valorizziamo le formule
                            List<KeyValuePair<string, object>> pairKeyValueList = new List<KeyValuePair<string, object>>();
                            foreach (IFCProperty ifcprop in ifcPropList)
                            {
                                string category = ifcprop.category;
                                foreach (KeyValuePair<string, string> kv in ifcprop.values)
                                {
                                    pairKeyValueList.Add(new KeyValuePair<string, object>('$' + category + '.' + kv.Key + '$', kv.Value));
                                }
                            }

                            //compongo le formule
                            ifccertificazione.cFDimensione = RoutineFormule.componiFormula(ifccertificazione.cFBIMDimensione, pairKeyValueList);
                            ifccertificazione.cFAltezza = RoutineFormule.componiFormula(ifccertificazione.cFBIMAltezza, pairKeyValueList);
                            ifccertificazione.cFTilt = RoutineFormule.componiFormula(ifccertificazione.cFBIMTilt, pairKeyValueList);
                            ifccertificazione.cFOrientamento = RoutineFormule.componiFormula(ifccertificazione.cFBIMOrientamento, pairKeyValueList);

                            //valido le formule
                            ifccertificazione.cDimensione = RoutineFormule.valutaFormula(ifccertificazione.cFDimensione);
                            ifccertificazione.cAltezza = RoutineFormule.valutaFormula(ifccertificazione.cFAltezza);
                            ifccertificazione.cTilt = RoutineFormule.valutaFormula(ifccertificazione.cFTilt);
                            // Orientation keeps the composed text as is: unlike dimension, height
                            // and tilt, it is not passed to valutaFormula.
                            ifccertificazione.cOrientamento = ifccertificazione.cFOrientamento;

                            //Inseriamo nella griglia il nuovo record
                            AggiungiRecordCERTIFICAZIONE(gridViewELX, ifccertificazione, false);
                        }
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Lets the user pick an already linked computo voice and link it to the items selected in
        /// the viewer.
        /// </summary>
        private void toolStripMenuItemCollegaVociComputoGiaAssociate_Click(object sender, EventArgs e)
        {
            VociComputoAssociateForm voceForm = new VociComputoAssociateForm(xmlDataSet);
            if (voceForm.ShowDialog() == DialogResult.OK)
            {
                IFCComputo voceForCollegamento = voceForm.ifcComputo;
                //parametri e caratteristiche degli elementi selezionati
                List<List<IFCProperty>> ifcListAppoColl = new List<List<IFCProperty>>();
                // The two property lists are filled in the same order as _selectedIfcItemList, so
                // index i of each list refers to the same selected item; CollegaComputoForm
                // receives all three side by side.
                foreach (var it in _viewer._selectedIfcItemList)
                {
                    ifcListAppoColl.Add(_viewer.getPropertiesByIFC(it.instance.ToString()));
                }

                List<List<IFCProperty>> ifcListAppoCaratt = new List<List<IFCProperty>>();
                foreach (var it in _viewer._selectedIfcItemList)
                {
                    ifcListAppoCaratt.Add(_viewer.getCaratteristicheByIFC(it.instance.ToString()));
                }
                CollegaComputoForm collegaQuantitaComputoForm = new CollegaComputoForm(voceForCollegamento, null, _viewer._selectedIfcItemList, ifcListAppoColl, ifcListAppoCaratt);
                if (collegaQuantitaComputoForm.ShowDialog() == DialogResult.OK)
                {
                    //Aggiorniamo il nostro datagrid EF5 - GenerazioneEF5
                    List<IFCComputo> ifcComputoList = collegaQuantitaComputoForm.IFCComputoList;

                    //AGGIUNGIAMO Records COMPUTO
                    AggiungiRecordComputoSelezionati(ifcComputoList);

                    // When the option to extend to non-selected elements is on, each returned
                    // voice is also spread to the other elements using its own voice code.
                    if (lAggiungiNONSelezionati)
                        foreach (var ifccomputo in ifcComputoList)
                            AggiungiRecordComputoNonSelezionati(ifcComputoList, ifccomputo.cCodiceVoce);
                }
            }
        }

        //rimuove record vuoti
        private void RimuoviRecordVuoti(GridView myGrid)
        {
            // Saves the user's filter so that it can be restored after the temporary "[OGGETTO] =
            // ''" filter.
            string filtroCorrente = myGrid.ActiveFilterString;

            myGrid.ActiveFilterString = "[OGGETTO] = ''";

            // The count is taken once under the filter; the loop then runs that many times,
            // deleting the current selection and moving the focus each time.
            int rows = myGrid.DataRowCount;
            myGrid.MoveFirst();
            for (int i = 0; i < rows; i++)
            {
                myGrid.DeleteSelectedRows();
                myGrid.MoveNext();
            }

            myGrid.ActiveFilterString = filtroCorrente;
        }

        #region Sulla EF5

        /// <summary>
        /// The ribbon buttons in this region call the matching context-menu handlers, so both entry
        /// points run the same code.
        /// </summary>
        private void barButtonItemCollegaVociComputoGiaAssociate_ItemClick(object sender, ItemClickEventArgs e)
        {
            toolStripMenuItemCollegaVociComputoGiaAssociate_Click(sender, e);
        }

        private void barButtonItemCancellaRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            toolStripMenuCANCELLACOMPUTO_Click(sender, e);
        }

        private void barButtonItemSettaSelezionato_ItemClick(object sender, ItemClickEventArgs e)
        {
            toolStripMenuItemSettaSelezionato_Click(sender, e);
        }

        private void toolStripMenuItemSelezionaTutto_Click(object sender, EventArgs e)
        {
            gridViewEF5.SelectAll();
        }

        #endregion

        #region Sulla ELX
        private void toolStripMenuItemSelezionaTuttoELX_Click(object sender, EventArgs e)
        {
            gridViewELX.SelectAll();
        }

        private void toolStripMenuItemEspandiEF5_Click(object sender, EventArgs e)
        {
            gridViewEF5.ExpandAllGroups();
        }

        private void toolStripMenuItemRiduciEF5_Click(object sender, EventArgs e)
        {
            gridViewEF5.CollapseAllGroups();
        }

        private void toolStripMenuItemEspandiELX_Click_1(object sender, EventArgs e)
        {
            gridViewELX.ExpandAllGroups();
        }

        private void toolStripMenuItemRiduciELX_Click(object sender, EventArgs e)
        {
            gridViewELX.CollapseAllGroups();
        }

        private void barButtonItemModificaCollegamentoComputo_ItemClick(object sender, ItemClickEventArgs e)
        {
            ModificaCollegamentoComputo(sender, e, false);
        }


        private void barButtonItemModificaCollegamentiTipo_ItemClick(object sender, ItemClickEventArgs e)
        {
            tsMenuModificaMultiplaECM_Click(sender, e);
        }
        #endregion

        #region Recenti

        /// <summary>
        /// Keeps the recent-files list as one '|'-separated value. The opened path is moved to the
        /// front, duplicates are removed and only the first five are kept. Example: "a|b|c" and
        /// then "b" gives "b|a|c".
        /// </summary>
        private void SaveMRU(string value)
        {
            // CreateSubKey opens the key or makes it, so the first call works on an empty key.
            // With no value, "" splits into one empty entry, so the first save writes "path|", and
            // the backstage list skips empty names.
            List<string> names = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Geo Network\JalvoTra\MRU").GetValue("MAIN", "").ToString().Split(new char[] { '|' }).ToList();
            int index = names.IndexOf(value);
            if (index > -1)
                names.RemoveAt(index);
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Geo Network\JalvoTra\MRU");
            names.Insert(0, value);
            // Take(5) drops the oldest entries once more than five paths are stored.
            string stringMRU = String.Join("|", names.Take(5).ToArray());
            rk.SetValue("MAIN", stringMRU);
            rk.Close();
        }

        /// <summary>
        /// Rebuilds the recent-files panel from the registry each time the backstage view opens, so
        /// it shows what SaveMRU last wrote.
        /// </summary>
        private void backstageViewControl1_Showing(object sender, EventArgs e)
        {
            recentStackPanel3.Items.Clear();

            string stringMRU = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Geo Network\JalvoTra\MRU").GetValue("MAIN", "").ToString();
            if (stringMRU != "")
            {
                List<string> names = stringMRU.Split(new char[] { '|' }).ToList();
                foreach (var name in names)
                {
                    if (name != "")
                    {
                        RecentPinItem recentItem = new RecentPinItem();
                        // The caption is the bare file name; the full path is kept in Description,
                        // and the click handler reads it back from there to open the file.
                        recentItem.Caption = Path.GetFileNameWithoutExtension(name);
                        recentItem.Description = name;
                        recentItem.PinButtonVisibility = RecentPinButtonVisibility.Never;
                        recentItem.ItemClick += (s, ev) =>
                        {
                            ApriFileIFC((s as RecentPinItem).Description, null);
                            backstageViewControl1.Close();
                        };
                        recentStackPanel3.Items.Add(recentItem);
                    }
                }
            }
        }
        #endregion

        #region Help & About

        private void barButtonItemAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            AboutBox frm = new AboutBox();
            frm.ShowDialog();
        }

        /// <summary>
        /// Returns true only if the last IFC document recorded in the registry has a file with the
        /// same name inside the recorded temporary folder. Each missing key, empty value or absent
        /// file gives false.
        /// </summary>
        private bool isToBeDeleted()
        {
            if (Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Geo Network\Euclide 2011") != null)
            {
                //l'IFC corrente
                string IFCFile = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Geo Network\Euclide 2011").GetValue(Settaggi.cLastIFCDoc, "").ToString();
                // Only the file name is kept, so the check looks in the temporary folder and not
                // at the original location.
                IFCFile = Path.GetFileName(IFCFile);
                if (IFCFile != null)
                {
                    if (!IFCFile.Equals(""))
                    {
                        //c'è il file nel folder di JalvoTra?
                        if (File.Exists(Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Geo Network\Euclide 2011").GetValue(Settaggi.cLastIFCTempPath, "").ToString() + "\\" + IFCFile))
                        {
                            //è il file che cercavo! Posso cancellare il folder!
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Deletes the folder and everything in it; an empty string or a folder that does not exist
        /// is ignored.
        /// </summary>
        private void DeleteTemp(string folder)
        {
            if (!folder.Equals(""))
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);

        }
        private void barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The manual is opened by a relative name, so it is looked up from the current working
            // directory.
            System.Diagnostics.Process.Start("JalvoTra.pdf");
        }

        #endregion

        #region Sulla backstage view
        private void backstageViewButtonItemSalva_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            SalvaXML();
        }

        /// <summary>
        /// Copies the current IFC file and its companion file (same path plus "g", i.e. ".ifcg") to
        /// the chosen name, overwriting existing files. globalIFCFullPath is not changed, so later
        /// saves still go to the original file.
        /// </summary>
        private void backstageViewButtonItemSalvaConNome_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Path.GetDirectoryName(globalIFCFullPath);
            saveFileDialog.Filter = "IFC files (*.ifc)|*.ifc";
            saveFileDialog.Title = "Salva con nome";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            File.Copy(globalIFCFullPath, saveFileDialog.FileName, true);
            File.Copy(globalIFCFullPath + "g", saveFileDialog.FileName + "g", true);

        }
        #endregion

        #region CONTEXT MENU

        #region Project Browser

        /// <summary>
        /// Shows the show/hide-all items for group rows and the single toggle for data rows. With
        /// several rows selected the last one decides; with none selected the menu keeps its
        /// previous state.
        /// </summary>
        private void contextMenuStripPROJECT_Opening(object sender, CancelEventArgs e)
        {
            foreach (var itRow in _gridViewProject.GetSelectedRows())
            {
                visualizzaTuttiToolStripMenuItem.Visible = _gridViewProject.IsGroupRow(itRow);
                nascondiTuttiToolStripMenuItem.Visible = _gridViewProject.IsGroupRow(itRow);
                visualizzaToolStripMenuItem.Visible = !_gridViewProject.IsGroupRow(itRow);
            }
        }

        /// <summary>
        /// Flips visibility of each selected element: icon 2 when it was visible (now hidden), icon
        /// 0 when it was hidden, the same indices visualizaNascondiCategoria uses.
        /// </summary>
        private void visualizzaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (var row in _gridViewProject.GetSelectedRows())
            {
                // The cell is turned into a string and parsed, so it must read "True" or "False";
                // a null cell throws here.
                bool visible = bool.Parse(_gridViewProject.GetRowCellValue(row, _gridViewProject.Columns["visible"]).ToString());

                // Scans the whole tree, including nested nodes, via Collect, and matches nodes by
                // instance number compared as text.
                foreach (TreeNode n in Collect(_treeView.Nodes))
                    if (n.Tag != null && (n.Tag as TreeIFCitemView).Instance.ToString().Equals(_gridViewProject.GetRowCellValue(row, "instance")))
                        n.ImageIndex = n.SelectedImageIndex = visible ? 2 : 0;

                _gridViewProject.GetDataRow(row).SetField<bool>("visible", !visible);

                _renderer.Redraw();
            }
        }

        private void visualizzaTuttiToolStripMenuItem_Click(object sender, EventArgs e)
        {

            visualizaNascondiCategoria(true /*visualizza*/);
        }

        private void nascondiTuttiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            visualizaNascondiCategoria(false /*visualizza*/);
        }

        /// <summary>
        /// Applies show (icon 0) or hide (icon 2) to every child row of each selected group row and
        /// then redraws once.
        /// </summary>
        private void visualizaNascondiCategoria(bool lVisualizza)
        {
            int rowFocused = 0;
            int imageIndex = lVisualizza ? 0 : 2;

            foreach (var itRow in _gridViewProject.GetSelectedRows())
            {
                rowFocused = itRow;
                if (_gridViewProject.IsGroupRow(itRow))
                {
                    int childCount = _gridViewProject.GetChildRowCount(itRow);
                    for (int i = 0; i < childCount; i++)
                    {
                        int childIndex = _gridViewProject.GetChildRowHandle(itRow, i);

                        // Each child row is focused first, and the icon is then set on whatever
                        // node the tree has selected, so the update counts on focusing the row
                        // having moved the tree selection to the same element.
                        _gridViewProject.FocusedRowHandle = childIndex;
                        _treeView.SelectedNode.ImageIndex = _treeView.SelectedNode.SelectedImageIndex = imageIndex;
                        _gridViewProject.SetRowCellValue(childIndex, "visible", lVisualizza);
                    }
                }
            }
            // Focus goes back to the last selected row, or to row 0 when nothing was selected.
            _gridViewProject.FocusedRowHandle = rowFocused;
            _renderer.Redraw();
        }

        #endregion

        #region Certificazione

        private void barButtonItemCollegaNuoveVociCertificazione_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the menu button itself as sender, not the ribbon item, so the shared handler
            // sees its usual sender.
            btnMenuCollegaRecords_Click(btnMenuCollegaRecords, e);
        }

        private void barButtonItemCancellaRecordCertificazione_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnMenuCancellaRecord_Click(sender, e);
        }

        private void barButtonItemSettaSelezionatoCertificazione_ItemClick(object sender, ItemClickEventArgs e)
        {
            tSMenuItemSettaSelezionatoELX_Click(sender, e);
        }
        #endregion

        #endregion

        #region Anteprima certificazione
        /// <summary>
        /// Saves the XML first so that the external program reads the current data, then starts it
        /// only when the preview is confirmed.
        /// </summary>
        private void barButtonItemELX_ItemClick(object sender, ItemClickEventArgs e)
        {
            //prima di aprire salviamo
            SalvaXML();

            AnteprimaCertificazioneForm formCertificazione = new AnteprimaCertificazioneForm();
            if (formCertificazione.ShowDialog() == DialogResult.OK)
            {
                CreaCertificazione();
            }


        }

        //crea la certificazione
        private void CreaCertificazione()
        {
            // Launches the external certification program found in Settaggi.cELXBinPath and does
            // not wait for it to finish.
            System.Diagnostics.ProcessStartInfo processInfo = new System.Diagnostics.ProcessStartInfo();

            processInfo.CreateNoWindow = false;
            processInfo.UseShellExecute = false;

            // Tries executables from the highest number down and uses the first one present; if
            // none is found, the "X" name is used without checking that it exists.
            if (File.Exists(Settaggi.cELXBinPath + @"\EuclideCE5.exe"))
            {
                processInfo.FileName = Settaggi.cELXBinPath + @"\EuclideCE5.exe";
            }
            else if (File.Exists(Settaggi.cELXBinPath + @"\EuclideCE4.exe"))
            {
                processInfo.FileName = Settaggi.cELXBinPath + @"\EuclideCE4.exe";
            }
            else if (File.Exists(Settaggi.cELXBinPath + @"\EuclideCE3.exe"))
            {
                processInfo.FileName = Settaggi.cELXBinPath + @"\EuclideCE3.exe";
            }
            else if (File.Exists(Settaggi.cELXBinPath + @"\EuclideCE2.exe"))
            {
                processInfo.FileName = Settaggi.cELXBinPath + @"\EuclideCE2.exe";
            }
            else if (File.Exists(Settaggi.cELXBinPath + @"\EuclideCE1.exe"))
            {
                processInfo.FileName = Settaggi.cELXBinPath + @"\EuclideCE1.exe";
            }
            else
                processInfo.FileName = Settaggi.cELXBinPath + @"\EuclideCEX.exe";


            processInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            // Replaces the last four characters of the path with ".ifcg", e.g. "model.ifc" becomes
            // "model.ifcg", so the path is expected to end in a four-character extension such as
            // ".ifc".
            processInfo.Arguments = "/JALVOTRA:" + "\"" + globalIFCFullPath.Substring(0, globalIFCFullPath.Length - 4) + ".ifcg" + "\"";
            System.Diagnostics.Process.Start(processInfo);
        }

        private void barToggleSwitchItemWizard_CheckedChanged(object sender, ItemClickEventArgs e)
        {

        }
        #endregion

        #region Contextmenu sul panelrenderer per attribuire il valore di orientamento
        private void contextMenuStripPANELRENEDERER_Opening(object sender, CancelEventArgs e)
        {
            // Orientation can only be set when at least one item is selected in the viewer.
            toolStripMenuItemOrientamento.Enabled = _viewer._selectedIfcItemList.Count > 0;
        }

        /// <summary>
        /// Each orientation menu item is routed here, and the item's text becomes the value
        /// written.
        /// </summary>
        private void nordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            collegaOrientamento(sender, e);
        }

        private void _treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Solo la selezione fatta dall'utente: quella impostata da OnSelect ha Action Unknown
            if (e.Action != TreeViewAction.Unknown && e.Node.Tag is TreeIFCitemView vista && vista.Item != null)
                _viewer.OnSelect(vista.Item, new List<IFCItem> { vista.Item }, true);
        }

        /// <summary>
        /// Writes the clicked menu item's text as orientation for every selected item, updating its
        /// certification row or creating a new one.
        /// </summary>
        private void collegaOrientamento(object sender, EventArgs e)
        {
            ToolStripItem tsMenuItem = (sender as ToolStripItem);
            //occorre guardare se il record è già esistente, altrimenti lo aggiungiamo
            foreach (var item in _viewer._selectedIfcItemList)
            {
                string cGlobalId = (item.ifcTreeView as TreeIFCitemView).Node.Text;
                // The GlobalId is cut from the node caption: 11 is the length of "(GlobalId: " and
                // 22 is the length of an IFC GlobalId. The caption must contain that marker, or
                // the substring starts at a wrong place.
                int position = cGlobalId.IndexOf("(GlobalId: ");
                cGlobalId = cGlobalId.Substring(position + 11, 22);

                //esiste elemento?
                int index = gridViewELX.LocateByValue("OGGETTO", cGlobalId);

                // An existing row only gets ORIENTAMENTO; a new row also gets the same text in the
                // formula columns FORIENTAMENTO and FBIMORIENTAMENTO.
                if (index > -1) //esiste 
                    gridViewELX.SetRowCellValue(index, "ORIENTAMENTO", tsMenuItem.Text);
                else
                {
                    //aggiungiamo elemento
                    gridViewELX.AddNewRow();
                    gridViewELX.SetFocusedRowCellValue("TIPOARCHIVIO", "0");
                    gridViewELX.SetFocusedRowCellValue("FULLFILENAME", "system");
                    gridViewELX.SetFocusedRowCellValue("TIPOELEMENTO", item.ifcType);
                    gridViewELX.SetFocusedRowCellValue("OGGETTO", cGlobalId);
                    gridViewELX.SetFocusedRowCellValue("ORIENTAMENTO", tsMenuItem.Text);
                    gridViewELX.SetFocusedRowCellValue("FORIENTAMENTO", tsMenuItem.Text);
                    gridViewELX.SetFocusedRowCellValue("FBIMORIENTAMENTO", tsMenuItem.Text);
                    gridViewELX.SetFocusedRowCellValue("SELEZIONATO", true);

                    // Commits the new row to the data source; without it the row would stay a
                    // pending new row.
                    gridViewELX.UpdateCurrentRow();
                }

            }
            // Marks the project as changed so that the edit is saved.
            lDaSalvare = true;
        }
        #endregion

        #region IMPOSTAZIONI
        private void barButtonItemIMPOSTAZIONI_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag passed is true when _model.Model is non-zero.
            ImpostazioniForm implForm = new ImpostazioniForm(_model.Model != 0);
            if (implForm.ShowDialog() == DialogResult.OK)
            {
                AggiornaVariabili(implForm.ds);
                lDaSalvare = true;
            }
        }

        // le griglie restano legate a xmlDataSet: se ne aggiornano solo le variabili
        internal void AggiornaVariabili(DataSet ds)
        {
            // Only tables whose name contains "variabili" and that also exist in xmlDataSet are
            // copied. Only row 0 is copied, by replacing its whole ItemArray, so both tables need
            // a first row and the same column order.
            foreach (DataTable dt in ds.Tables)
                if (dt.TableName.Contains("variabili") && xmlDataSet.Tables.Contains(dt.TableName))
                    xmlDataSet.Tables[dt.TableName].Rows[0].ItemArray = dt.Rows[0].ItemArray;
        }

        #endregion

        #region Livelli

        /// <summary>
        /// Column 1 of a levels node holds an element instance. If the clicked node has one, every
        /// other level element is hidden and only that one is selected and shown. If it has none,
        /// every level element is shown again.
        /// </summary>
        private void _treeListLivelli_Click(object sender, EventArgs e)
        {
            TreeList tree = sender as TreeList;
            // The focused row of this tree list is read as an ArrayList; index 1 is the instance.
            ArrayList li = (ArrayList)tree.GetFocusedRow();
            if (li != null)
            {

                if (li[1] != null)
                {
                    // The focused project row is remembered so that it can be restored after the
                    // visibility cells are changed below.
                    int rowFocused = _gridViewProject.FocusedRowHandle;
                    _gridViewProject.LocateByValue("instance", li[1].ToString());
                    foreach (TreeListNode node in _treeListLivelli.GetNodeList())
                    {
                        foreach (TreeNode n in Collect(_treeView.Nodes))
                        {
                            if (n.Tag != null && node.GetValue(_treeListLivelli.Columns[1]) != null) // tag è definito
                                if ((n.Tag as TreeIFCitemView).Instance.Equals(int.Parse(node.GetValue(_treeListLivelli.Columns[1]).ToString())) && (n.Tag as TreeIFCitemView).IsVisible)
                                {

                                    // Builds a left click 16 pixels to the left of the node text,
                                    // where the node image sits; the same call is made for visible
                                    // nodes here and hidden nodes in the other branch, so it acts
                                    // as the visibility toggle.
                                    Rectangle r = new Rectangle(n.Bounds.Location - new Size(16, 0), new Size(16, 16));
                                    TreeNodeMouseClickEventArgs eT = new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, r.Location.X, r.Location.Y);
                                    _viewer.OnNodeMouseClick(n, eT);
                                }
                        }
                        //cerchiamoil record in project list
                        _gridViewProject.BeginDataUpdate();
                        if (node.GetValue(_treeListLivelli.Columns[1]) != null) //instance
                        {
                            int rowFound = _gridViewProject.LocateByValue("instance", node.GetValue(_treeListLivelli.Columns[1]).ToString());
                            _gridViewProject.SetRowCellValue(rowFound, "visible", false);
                        }
                        _gridViewProject.EndDataUpdate();
                    }
                    foreach (TreeNode n in Collect(_treeView.Nodes))
                    {
                        if (n.Tag != null)
                            if ((n.Tag as TreeIFCitemView).Instance.Equals(int.Parse(li[1].ToString())))
                            {
                                // Selects the clicked element in the viewer; the node read next
                                // from _treeView.SelectedNode is expected to be this element.
                                _viewer.OnSelect((n.Tag as TreeIFCitemView).Item, new List<IFCItem> { (n.Tag as TreeIFCitemView).Item }, false);


                            }
                    }

                    TreeNode nfoc = _treeView.SelectedNode;
                    Rectangle r1 = new Rectangle(nfoc.Bounds.Location - new Size(16, 0), new Size(16, 16));
                    TreeNodeMouseClickEventArgs eT1 = new TreeNodeMouseClickEventArgs(_treeView.SelectedNode, MouseButtons.Left, 1, r1.Location.X, r1.Location.Y);
                    // Toggles the selected element, which the loop above had just hidden, back to
                    // visible, and its grid row is then set to true.
                    _viewer.OnNodeMouseClick(nfoc, eT1);

                    _gridViewProject.BeginDataUpdate();

                    int rowFound1 = _gridViewProject.LocateByValue("instance", (nfoc.Tag as TreeIFCitemView).Instance.ToString());
                    _gridViewProject.SetRowCellValue(rowFound1, "visible", true);

                    _gridViewProject.EndDataUpdate();

                    _gridViewProject.FocusedRowHandle = rowFocused;
                }
                else //li[1] deve essere riportat al color normale!
                {
                    foreach (TreeListNode node in _treeListLivelli.GetNodeList())
                    {
                        foreach (TreeNode n in Collect(_treeView.Nodes))
                        {
                            // Same scan as above but only for hidden nodes, so each one is toggled
                            // back to visible exactly once.
                            if (n.Tag != null && node.GetValue(_treeListLivelli.Columns[1]) != null) // tag è definito
                                if ((n.Tag as TreeIFCitemView).Instance.Equals(int.Parse(node.GetValue(_treeListLivelli.Columns[1]).ToString())) && !(n.Tag as TreeIFCitemView).IsVisible)
                                {

                                    Rectangle r = new Rectangle(n.Bounds.Location - new Size(16, 0), new Size(16, 16));
                                    TreeNodeMouseClickEventArgs eT = new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, r.Location.X, r.Location.Y);
                                    _viewer.OnNodeMouseClick(n, eT);
                                }
                        }
                        //cerchiamoil record in project list
                        _gridViewProject.BeginDataUpdate();

                        if (node.GetValue(_treeListLivelli.Columns[1]) != null) //instance
                        {
                            int rowFound = _gridViewProject.LocateByValue("instance", node.GetValue(_treeListLivelli.Columns[1]).ToString());
                            _gridViewProject.SetRowCellValue(rowFound, "visible", true);
                        }
                        _gridViewProject.EndDataUpdate();
                    }
                }
            }

        }
        /// <summary>
        /// Walks a node collection depth-first, returning each node before its children. Example: A
        /// with child B (which has child C) and sibling D gives A, B, C, D. It is lazy, so callers
        /// may stop early.
        /// </summary>
        private IEnumerable<TreeNode> Collect(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in Collect(node.Nodes))
                    yield return child;
            }
        }

        private void _treeListLivelli_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Shows the focused level in bold; a new Font is created on every styling call for
            // that node.
            if (e.Node.Focused)
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }

        private void barButtonItemShowLivelli_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button's pressed state decides whether the levels panel is shown or hidden.
            if (barButtonItemShowLivelli.Down)
                dockPanelLIVELLI.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            else
                dockPanelLIVELLI.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }
        #endregion

    }
}

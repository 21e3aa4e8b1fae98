/*
 * Lets the user edit how rows of the EF5 grid are linked to price-list items, either for the
 * focused row alone or for every element of the same IFC type. It copies the focused gridViewEF5
 * row into an IFCComputo and collects the properties and characteristics of each IFC item selected
 * in the viewer. It then passes all of this to CollegaComputoForm. If the dialog closes with OK,
 * the IFCComputo entries it returns are written back into gridViewEF5. Single mode writes them
 * into the focused row as they are. Multiple mode walks the project grid to find the matching
 * instances, filters gridViewEF5 to each instance's rows and rebuilds the measurement formulas
 * from that instance's own IFC property values.
 */
using System;
using System.Collections.Generic;

namespace JalvoTra {
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {

        /// <summary>
        /// lModificaMultipla chooses the write-back path. The method changes shared form state: it
        /// overwrites ifcItemSelezionatiList, moves the focus in gridViewEF5 and, in multiple mode,
        /// leaves gridViewEF5 with the filter of the last processed instance.
        /// </summary>
        private void ModificaCollegamentoComputo(object sender, EventArgs e, bool lModificaMultipla)
        {

            IFCComputo collegaComputo = new IFCComputo();

            // ToString turns a DBNull cell into an empty string, so empty cells reach the dialog
            // as "" rather than null.
            collegaComputo.cPathListino = gridViewEF5.GetFocusedRowCellValue("FULLFILENAME").ToString();
            collegaComputo.cCodiceVoce = gridViewEF5.GetFocusedRowCellValue("CODICETARIFFA").ToString();
            collegaComputo.cDescrizione = gridViewEF5.GetFocusedRowCellValue("DESCRIZIONEESTESA").ToString();
            collegaComputo.cPrezzo = gridViewEF5.GetFocusedRowCellValue("PREZZO").ToString();
            collegaComputo.cUnita = gridViewEF5.GetFocusedRowCellValue("UNITA").ToString();
            collegaComputo.cDescrizioneBreve = gridViewEF5.GetFocusedRowCellValue("DESCRIZIONEBREVE").ToString();
            collegaComputo.cFasciaPrezzo = gridViewEF5.GetFocusedRowCellValue("FASCIAPREZZO").ToString();
            collegaComputo.cPercInc = gridViewEF5.GetFocusedRowCellValue("PERCINC").ToString();
            collegaComputo.cPercSic = gridViewEF5.GetFocusedRowCellValue("PERCSIC").ToString();
            collegaComputo.cTipoRisorsa = gridViewEF5.GetFocusedRowCellValue("TIPORISORSA").ToString();
            collegaComputo.cOnereSic = gridViewEF5.GetFocusedRowCellValue("ONERESIC").ToString();
            collegaComputo.cCatDPR34 = gridViewEF5.GetFocusedRowCellValue("CATDPR34").ToString();
            collegaComputo.cVoceFerro = gridViewEF5.GetFocusedRowCellValue("VOCEFERRO").ToString();
            collegaComputo.cNonSoggettoARibasso = gridViewEF5.GetFocusedRowCellValue("NONSOGGETTOARIBASSO").ToString();
            collegaComputo.cEsplodiAnalisi = gridViewEF5.GetFocusedRowCellValue("ESPLODIANALISI").ToString();
            collegaComputo.cDescrizioneMisurazione = gridViewEF5.GetFocusedRowCellValue("DESCRIZIONEMISURAZIONE").ToString();

            // Each measure comes in three forms. The FBIM columns hold formulas with IFC
            // placeholders, the F columns hold the formula after substitution, and the plain
            // columns hold the evaluated value. The multiple-mode loop below rebuilds them in
            // exactly that order.
            collegaComputo.cTipoElemento = gridViewEF5.GetFocusedRowCellValue("TIPOELEMENTO").ToString();
            collegaComputo.cOggetto = gridViewEF5.GetFocusedRowCellValue("OGGETTO").ToString();
            collegaComputo.cPartiUguali = gridViewEF5.GetFocusedRowCellValue("PARTIUGUALI").ToString();
            collegaComputo.cLunghezza = gridViewEF5.GetFocusedRowCellValue("LUNGHEZZA").ToString();
            collegaComputo.cLarghezza = gridViewEF5.GetFocusedRowCellValue("LARGHEZZA").ToString();
            collegaComputo.cAltezza = gridViewEF5.GetFocusedRowCellValue("ALTEZZA").ToString();
            collegaComputo.cFPartiUguali = gridViewEF5.GetFocusedRowCellValue("FPARTIUGUALI").ToString();
            collegaComputo.cFLunghezza = gridViewEF5.GetFocusedRowCellValue("FLUNGHEZZA").ToString();
            collegaComputo.cFLarghezza = gridViewEF5.GetFocusedRowCellValue("FLARGHEZZA").ToString();
            collegaComputo.cFAltezza = gridViewEF5.GetFocusedRowCellValue("FALTEZZA").ToString();
            collegaComputo.cFBIMPartiUguali = gridViewEF5.GetFocusedRowCellValue("FBIMPARTIUGUALI").ToString();
            collegaComputo.cFBIMLunghezza = gridViewEF5.GetFocusedRowCellValue("FBIMLUNGHEZZA").ToString();
            collegaComputo.cFBIMLarghezza = gridViewEF5.GetFocusedRowCellValue("FBIMLARGHEZZA").ToString();
            collegaComputo.cFBIMAltezza = gridViewEF5.GetFocusedRowCellValue("FBIMALTEZZA").ToString();
            collegaComputo.cSelezionato = gridViewEF5.GetFocusedRowCellValue("SELEZIONATO").ToString();
            collegaComputo.cFDescrizioneMisurazione = gridViewEF5.GetFocusedRowCellValue("FDESCRIZIONEMISURAZIONE").ToString();
            collegaComputo.cFBIMDescrizioneMisurazione = gridViewEF5.GetFocusedRowCellValue("FBIMDESCRIZIONEMISURAZIONE").ToString();


            // Kept in a form field, so the current viewer selection stays available to other code
            // in MainForm after this call.
            ifcItemSelezionatiList = _viewer._selectedIfcItemList;



            // One property list per selected item, added in the same order as
            // ifcItemSelezionatiList, so index i in this list, in listCaratteristiche and in the
            // selection all refer to the same item.
            List<List<IFCProperty>> listFlatProperty = new List<List<IFCProperty>>();
            foreach (IFCItem item in ifcItemSelezionatiList)
            {
                listFlatProperty.Add(_viewer.getPropertiesByIFC(item.instance.ToString()));

            }


            List<List<IFCProperty>> listCaratteristiche = new List<List<IFCProperty>>();
            foreach (IFCItem item in ifcItemSelezionatiList)
            {
                listCaratteristiche.Add(_viewer.getCaratteristicheByIFC(item.instance.ToString()));

            }

            CollegaComputoForm modificaCollegamento = new CollegaComputoForm(collegaComputo, null, ifcItemSelezionatiList, listFlatProperty, listCaratteristiche);


            // Any result other than OK leaves gridViewEF5 untouched.
            if (modificaCollegamento.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<IFCComputo> IFCComputoList_ = modificaCollegamento.IFCComputoList;


                if (lModificaMultipla)
                {
                    // The tariff code is read before any row is rewritten, so it is the old code.
                    // The filter below uses it to find the rows that still carry that code.
                    String codtariffa = gridViewEF5.GetFocusedRowCellValue("CODICETARIFFA").ToString();
                    String tipoelemento = gridViewEF5.GetFocusedRowCellValue("TIPOELEMENTO").ToString();

                    List<String> elencoListaComputi = new List<String>();



                    // Steps through visible row indexes and looks for the group row whose value
                    // equals the element type of the first returned entry. An empty list from the
                    // dialog throws at the index [0].
                    int rowCount = _gridViewProject.RowCount;
                    for (int i = 0; i < rowCount; i++)
                    {
                        int rh = _gridViewProject.GetVisibleRowHandle(i);
                        if (String.Equals((String)_gridViewProject.GetGroupRowValue(rh), IFCComputoList_[0].cTipoElemento))
                        {


                            int count = _gridViewProject.GetChildRowCount(rh);
                            for (int k = 0; k < count; k++)
                            {
                                int childHandle = _gridViewProject.GetChildRowHandle(rh, k);
                                // Collects the instance number of each child row of the matching
                                // group as a string. It is parsed back to an int below.
                                elencoListaComputi.Add((String)_gridViewProject.GetRowCellValue(childHandle, _gridViewProject.Columns["instance"]));


                            }



                        }
                    }



                    // Each instance is handled on its own: its placeholders are built, gridViewEF5
                    // is filtered to its rows, and then those rows are rewritten.
                    foreach (String instance in elencoListaComputi)
                    {






                        // Builds the substitution table for componiFormula. The placeholder is "$"
                        // + category + "." + property name + "$". For example, category
                        // Pset_WallCommon with key IsExternal gives $Pset_WallCommon.IsExternal$,
                        // mapped to that property's value.
                        List<KeyValuePair<String, Object>> valoriFormuleIFC = new List<KeyValuePair<String, Object>>();
                        // int.Parse throws if an instance cell is not an integer.
                        List<IFCProperty> properties = _viewer.listProperties.FindAll(x => x.instance == int.Parse(instance));

                        foreach (IFCProperty property in properties)
                        {

                            String ifcClass = property.category;

                            foreach (KeyValuePair<String, String> keyValuePair in property.values)
                            {

                                valoriFormuleIFC.Add(new KeyValuePair<String, object>("$" + ifcClass + "." + keyValuePair.Key + "$", keyValuePair.Value));

                            }
                        }



                        // Filters gridViewEF5 to rows whose OGGETTO is the globalId taken from the
                        // instance's first property and whose CODICETARIFFA is the old code.
                        // Single quotes are doubled for the filter syntax, so O'Neil becomes
                        // O''Neil. An instance with no properties throws at properties[0].
                        gridViewEF5.ActiveFilterString =
                    "[OGGETTO] = '" + (properties[0].globalId + "").Replace("'", "''") +
                    "' AND [CODICETARIFFA] = '" + codtariffa.Replace("'", "''") +
                    "'";

                        // The number of rows that passed the filter decides how many times the
                        // loop below moves to the next row.
                        int count2 = gridViewEF5.DataRowCount;

                        gridViewEF5.MoveFirst();



                        // Each pass rewrites the focused row and then moves to the next filtered
                        // row.
                        for (int j = 0; j < count2; j++)
                        {
                            // When the dialog returns several entries, each one is written in turn
                            // over the same row. The values of the last entry remain.
                            foreach (IFCComputo computo in IFCComputoList_)
                            {



                                gridViewEF5.SetFocusedRowCellValue("TIPOARCHIVIO", 1);
                                gridViewEF5.SetFocusedRowCellValue("FULLFILENAME", computo.cPathListino);
                                gridViewEF5.SetFocusedRowCellValue("CODICETARIFFA", computo.cCodiceVoce);
                                gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEESTESA", computo.cDescrizione);
                                gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEBREVE", computo.cDescrizioneBreve);
                                gridViewEF5.SetFocusedRowCellValue("UNITA", computo.cUnita);
                                gridViewEF5.SetFocusedRowCellValue("PREZZO", computo.cPrezzo);
                                gridViewEF5.SetFocusedRowCellValue("FASCIAPREZZO", computo.cFasciaPrezzo);
                                gridViewEF5.SetFocusedRowCellValue("PERCINC", computo.cPercInc);
                                gridViewEF5.SetFocusedRowCellValue("PERCSIC", computo.cPercSic);
                                gridViewEF5.SetFocusedRowCellValue("TIPORISORSA", computo.cTipoRisorsa);
                                gridViewEF5.SetFocusedRowCellValue("ONERESIC", computo.cOnereSic);
                                gridViewEF5.SetFocusedRowCellValue("CATDPR34", computo.cCatDPR34);
                                gridViewEF5.SetFocusedRowCellValue("VOCEFERRO", computo.cVoceFerro);
                                gridViewEF5.SetFocusedRowCellValue("NONSOGGETTOARIBASSO", computo.cNonSoggettoARibasso);
                                gridViewEF5.SetFocusedRowCellValue("ESPLODIANALISI", computo.cEsplodiAnalisi);
                                gridViewEF5.SetFocusedRowCellValue("TIPOELEMENTO", computo.cTipoElemento);

                                // The FBIM formulas are filled with this instance's IFC values, so
                                // each instance gets its own F formulas from the same template.
                                gridViewEF5.SetFocusedRowCellValue("FPARTIUGUALI", RoutineFormule.componiFormula(computo.cFBIMPartiUguali, valoriFormuleIFC));
                                gridViewEF5.SetFocusedRowCellValue("FLUNGHEZZA", RoutineFormule.componiFormula(computo.cFBIMLunghezza, valoriFormuleIFC));
                                gridViewEF5.SetFocusedRowCellValue("FLARGHEZZA", RoutineFormule.componiFormula(computo.cFBIMLarghezza, valoriFormuleIFC));
                                gridViewEF5.SetFocusedRowCellValue("FALTEZZA", RoutineFormule.componiFormula(computo.cFBIMAltezza, valoriFormuleIFC));

                                // This must follow the F assignments above, because it reads those
                                // cells back and stores the evaluated results in the plain measure
                                // columns.
                                gridViewEF5.SetFocusedRowCellValue("PARTIUGUALI", RoutineFormule.valutaFormula(gridViewEF5.GetFocusedRowCellValue("FPARTIUGUALI").ToString()));
                                gridViewEF5.SetFocusedRowCellValue("LUNGHEZZA", RoutineFormule.valutaFormula(gridViewEF5.GetFocusedRowCellValue("FLUNGHEZZA").ToString()));
                                gridViewEF5.SetFocusedRowCellValue("LARGHEZZA", RoutineFormule.valutaFormula(gridViewEF5.GetFocusedRowCellValue("FLARGHEZZA").ToString()));
                                gridViewEF5.SetFocusedRowCellValue("ALTEZZA", RoutineFormule.valutaFormula(gridViewEF5.GetFocusedRowCellValue("FALTEZZA").ToString()));
                                gridViewEF5.SetFocusedRowCellValue("FBIMPARTIUGUALI", computo.cFBIMPartiUguali);
                                gridViewEF5.SetFocusedRowCellValue("FBIMLUNGHEZZA", computo.cFBIMLunghezza);
                                gridViewEF5.SetFocusedRowCellValue("FBIMLARGHEZZA", computo.cFBIMLarghezza);
                                gridViewEF5.SetFocusedRowCellValue("FBIMALTEZZA", computo.cFBIMAltezza);

                                // The description goes through the same placeholder substitution,
                                // and the result is also copied into the plain description column.
                                gridViewEF5.SetFocusedRowCellValue("FDESCRIZIONEMISURAZIONE", RoutineFormule.componiFormula(computo.cFBIMDescrizioneMisurazione, valoriFormuleIFC));
                                gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEMISURAZIONE", gridViewEF5.GetFocusedRowCellValue("FDESCRIZIONEMISURAZIONE").ToString());
                                gridViewEF5.SetFocusedRowCellValue("FBIMDESCRIZIONEMISURAZIONE", computo.cFBIMDescrizioneMisurazione);

                                // Commits the pending edits of the focused row before the focus
                                // moves on.
                                gridViewEF5.UpdateCurrentRow();


                            }

                            gridViewEF5.MoveNext();
                        }

                    }
                }
                else
                {
                    // Single mode copies every field the dialog returned into the focused row,
                    // including the plain, F and FBIM measures, without recomputing any formula.
                    // As above, the last entry wins when there are several.
                    foreach (IFCComputo computo in IFCComputoList_)
                    {



                        gridViewEF5.SetFocusedRowCellValue("TIPOARCHIVIO", 1);
                        gridViewEF5.SetFocusedRowCellValue("FULLFILENAME", computo.cPathListino);
                        gridViewEF5.SetFocusedRowCellValue("CODICETARIFFA", computo.cCodiceVoce);
                        gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEESTESA", computo.cDescrizione);
                        gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEBREVE", computo.cDescrizioneBreve);
                        gridViewEF5.SetFocusedRowCellValue("UNITA", computo.cUnita);
                        gridViewEF5.SetFocusedRowCellValue("PREZZO", computo.cPrezzo);
                        gridViewEF5.SetFocusedRowCellValue("FASCIAPREZZO", computo.cFasciaPrezzo);
                        gridViewEF5.SetFocusedRowCellValue("PERCINC", computo.cPercInc);
                        gridViewEF5.SetFocusedRowCellValue("PERCSIC", computo.cPercSic);
                        gridViewEF5.SetFocusedRowCellValue("TIPORISORSA", computo.cTipoRisorsa);
                        gridViewEF5.SetFocusedRowCellValue("ONERESIC", computo.cOnereSic);
                        gridViewEF5.SetFocusedRowCellValue("CATDPR34", computo.cCatDPR34);
                        gridViewEF5.SetFocusedRowCellValue("VOCEFERRO", computo.cVoceFerro);
                        gridViewEF5.SetFocusedRowCellValue("NONSOGGETTOARIBASSO", computo.cNonSoggettoARibasso);
                        gridViewEF5.SetFocusedRowCellValue("ESPLODIANALISI", computo.cEsplodiAnalisi);
                        gridViewEF5.SetFocusedRowCellValue("DESCRIZIONEMISURAZIONE", computo.cDescrizioneMisurazione);

                        gridViewEF5.SetFocusedRowCellValue("TIPOELEMENTO", computo.cTipoElemento);
                        gridViewEF5.SetFocusedRowCellValue("OGGETTO", computo.cOggetto);
                        gridViewEF5.SetFocusedRowCellValue("PARTIUGUALI", computo.cPartiUguali);
                        gridViewEF5.SetFocusedRowCellValue("LUNGHEZZA", computo.cLunghezza);
                        gridViewEF5.SetFocusedRowCellValue("LARGHEZZA", computo.cLarghezza);
                        gridViewEF5.SetFocusedRowCellValue("ALTEZZA", computo.cAltezza);
                        gridViewEF5.SetFocusedRowCellValue("FPARTIUGUALI", computo.cFPartiUguali);
                        gridViewEF5.SetFocusedRowCellValue("FLUNGHEZZA", computo.cFLunghezza);
                        gridViewEF5.SetFocusedRowCellValue("FLARGHEZZA", computo.cFLarghezza);
                        gridViewEF5.SetFocusedRowCellValue("FALTEZZA", computo.cFAltezza);
                        gridViewEF5.SetFocusedRowCellValue("FBIMPARTIUGUALI", computo.cFBIMPartiUguali);
                        gridViewEF5.SetFocusedRowCellValue("FBIMLUNGHEZZA", computo.cFBIMLunghezza);
                        gridViewEF5.SetFocusedRowCellValue("FBIMLARGHEZZA", computo.cFBIMLarghezza);
                        gridViewEF5.SetFocusedRowCellValue("FBIMALTEZZA", computo.cFBIMAltezza);

                        gridViewEF5.SetFocusedRowCellValue("FDESCRIZIONEMISURAZIONE", computo.cFDescrizioneMisurazione);
                        gridViewEF5.SetFocusedRowCellValue("FBIMDESCRIZIONEMISURAZIONE", computo.cFBIMDescrizioneMisurazione);

                        gridViewEF5.UpdateCurrentRow();



                    }
                }


            }

        }
    }
}

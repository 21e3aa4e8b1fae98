/*
 * One link between an element and a price-list item (a row of the computo table). The
 * properties are copied by reflection and bound by name, so they are all public strings.
 */
namespace JalvoTra
{
    /// <summary>
    /// The measurement fields come in three parallel groups, the plain ones (cPartiUguali,
    /// cLunghezza, cLarghezza, cAltezza, cDescrizioneMisurazione), a cF-prefixed group and a
    /// cFBIM-prefixed group, so a field added to one group usually needs its partners.
    /// </summary>
    public class IFCComputo
    {
        public string cPathListino { get; set; }
        public string cCodiceVoce { get; set; }
        public string cDescrizione { get; set; }
        public string cDescrizioneBreve { get; set; }
        public string cUnita { get; set; }
        /// <summary>
        /// cPrezzo and the cPerc fields are text like every other property, so any arithmetic needs
        /// the caller to parse them first.
        /// </summary>
        public string cPrezzo { get; set; }
        public string cFasciaPrezzo { get; set; }
        public string cPercInc { get; set; }
        public string cPercSic { get; set; }
        public string cTipoRisorsa { get; set; }
        public string cOnereSic { get; set; }
        public string cCatDPR34 { get; set; }
        public string cVoceFerro { get; set; }
        public string cNonSoggettoARibasso { get; set; }
        public string cEsplodiAnalisi { get; set; }
        public string cDescrizioneMisurazione { get; set; }
        public string cTipoElemento { get; set; }
        public string cOggetto { get; set; }
        public string cPartiUguali { get; set; }
        public string cLunghezza { get; set; }
        public string cLarghezza { get; set; }
        public string cAltezza { get; set; }
        public string cFPartiUguali { get; set; }
        public string cFLunghezza { get; set; }
        public string cFLarghezza { get; set; }
        public string cFAltezza { get; set; }
        public string cFBIMPartiUguali { get; set; }
        public string cFBIMLunghezza { get; set; }
        public string cFBIMLarghezza { get; set; }
        public string cFBIMAltezza { get; set; }
        public string cFDescrizioneMisurazione { get; set; }
        public string cFBIMDescrizioneMisurazione { get; set; }
        /// <summary>
        /// cSelezionato is a string rather than a bool, so checks against it compare text.
        /// </summary>
        public string cSelezionato { get; set; }
    }
}

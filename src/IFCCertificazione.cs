/*
 * One link between an element and a certification element (a row of the elemento table).
 * The properties are copied by reflection and bound by name, so they are all public strings.
 */
namespace JalvoTra
{
    public class IFCCertificazione
    {
        public string cTipoArchivio { get; set; }
        public string cFullFileName { get; set; }
        public string cTipoElemento { get; set; }
        public string cIDUnicoElemento { get; set; }
        public string cValore { get; set; }
        public string cTipoValore { get; set; }
        public string cUM { get; set; }
        public string cDescrizione { get; set; }
        public string cOggetto { get; set; }
        public string cDimensione { get; set; }
        public string cAltezza { get; set; }
        public string cTilt { get; set; }
        public string cOrientamento { get; set; }
        public string cFDescrizione { get; set; }
        public string cFDimensione { get; set; }
        public string cFAltezza { get; set; }
        public string cFTilt { get; set; }
        public string cFOrientamento { get; set; }
        public string cFBIMDescrizione { get; set; }
        public string cFBIMDimensione { get; set; }
        public string cFBIMAltezza { get; set; }
        public string cFBIMTilt { get; set; }
        public string cFBIMOrientamento { get; set; }
        public string cSelezionato { get; set; }
        public string cPiano { get; set; }
    }
}

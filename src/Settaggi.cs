/*
 * Holds application-wide settings in one static class. Version and software codes, registry key
 * names and the file names of MRU lists and settings are compile-time constants. The install and
 * data folders and the update and FAQ URLs are static properties that stay null until assigned at
 * runtime. Full registry key names are built by joining the root name to each subkey. Because
 * const values are copied into the assemblies that use them, changing a constant requires
 * rebuilding those assemblies.
 */
using Microsoft.Win32;

namespace JalvoTra
{
    public static class Settaggi
    {
        #region "Costanti"
        public const string cVersioneAttuale = "1.07";   //System version
        public const int nCodiceSoftwareWeb = 133;       //WEB software code
        public const string cVersioneAnno = "1";         //Legacy version
        public const int nCodiceGiuditta = 32;           //Giuditta software code
        public const string userRoot = "HKEY_LOCAL_MACHINE";          //This is the user root
        //HKEY_LOCAL_MACHINE
        #region "Settaggi Euclide+"
        public const string cEuclidesubkey = @"SOFTWARE\SoltaBex\Euclide 2011";
        public const string cELXsubkey = @"SOFTWARE\SoltaBex\EuclideCertificazione";
        public const string cIFCsubkey = @"SOFTWARE\SoltaBex\JalvoTra";

        /// <summary>
        /// The result is the root name, a backslash and the subkey, which is the full-path form
        /// that Microsoft.Win32.Registry.GetValue and SetValue accept.
        /// </summary>
        public const string cEuclidekeyName = userRoot + "\\" + cEuclidesubkey;
        public const string cELXkeyName = userRoot + "\\" + cELXsubkey;
        public const string cIFCkeyName = userRoot + "\\" + cIFCsubkey;

        /// <summary>
        /// These properties are null until assigned. RoutineAgg reads cJalvoTraSystemPath to locate
        /// the settings file, so it must be set before that call.
        /// </summary>
        public static string cJalvoTraDataPath { get; set; }
        public static string cJalvoTraSystemPath { get; set; }
        public static string cJalvoTraBinPath { get; set; }
        public static string cJalvoTraUpdateUrl { get; set; }
        public static string cJalvoTraFaqUrl { get; set; }
        public static string cEuclideBinPath { get; set; }
        public static string cELXBinPath { get; set; }

        #endregion

        #region "Settaggi IFCFramework"

        /// <summary>
        /// The leading backslash lets this be appended directly to a subkey, such as cIFCsubkey +
        /// cIFCMRUSubkey.
        /// </summary>
        public const string cIFCMRUSubkey = @"\MRU";
        public const string cLastIFCDoc = "LastIFCDoc";
        public const string cLastIFCTempPath = "LastIFCTempPath";
        /// <summary>
        /// These are bare file names with no folder. Callers combine them with a path.
        /// </summary>
        public const string cModelFileName = "jalvotra_model.xml";
        public const string cMRUDescrizione = "mru_desc.xml";
        public const string cMRUPartiUguali = "mru_parti.xml";
        public const string cMRULunghezza = "mru_lung.xml";
        public const string cMRULarghezza = "mru_larg.xml";
        public const string cMRUHPeso = "mru_alt.xml";
        public const string cMRUDimensione = "mru_dim_elx.xml";
        public const string cMRUAltezza = "mru_alt_elx.xml";
        public const string cMRUTilt = "mru_tilt_elx.xml";
        public const string cMRUOrientamento = "mru_ori_elx.xml";
        public const string cImpostazioniFileName = "impostazioni.xml";

        #endregion
        #endregion
    }
}

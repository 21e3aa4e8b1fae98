/*
 * Declares delegate signatures, nested in MainForm, shaped for calls into unmanaged code. Every
 * string parameter is passed by reference and marshalled as a COM BSTR, so the callee can replace
 * the text and the caller reads the new value after the call returns. The two data-exchange
 * signatures return an int and carry only strings, numbers included. The two parameterless void
 * signatures pass no data at all.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;
using System.CodeDom.Compiler;
using System.IO.MemoryMappedFiles;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalvoTra
{
    public partial class MainForm : RibbonForm{

        /// <summary>
        /// Seventeen ref BSTR strings plus nTipo, which is passed by value as a plain int. Fields
        /// that hold numbers, such as cPrezzo, cPercInc and cPercSic, travel as text, so callers
        /// must parse what comes back. The int result is the only non-string output.
        /// </summary>
        private delegate int ShowSelezioForm([MarshalAs(UnmanagedType.BStr)] ref string cTipoArchivio, [MarshalAs(UnmanagedType.BStr)] ref string cPathListino, [MarshalAs(UnmanagedType.BStr)] ref string cCodiceVoce, [MarshalAs(UnmanagedType.BStr)] ref string cDescrizione, [MarshalAs(UnmanagedType.BStr)] ref string cDescrizioneBreve, [MarshalAs(UnmanagedType.BStr)] ref string cUnita, [MarshalAs(UnmanagedType.BStr)] ref string cPrezzo, [MarshalAs(UnmanagedType.BStr)] ref string cFasciaPrezzo, [MarshalAs(UnmanagedType.BStr)] ref string cPercInc, [MarshalAs(UnmanagedType.BStr)] ref string cPercSic, [MarshalAs(UnmanagedType.BStr)] ref string cTipoRisorsa, [MarshalAs(UnmanagedType.BStr)] ref string cOnereSic, [MarshalAs(UnmanagedType.BStr)] ref string cCatDPR34, [MarshalAs(UnmanagedType.BStr)] ref string cVoceFerro, [MarshalAs(UnmanagedType.BStr)] ref string cNonSoggettoARibasso, [MarshalAs(UnmanagedType.BStr)] ref string cEsplodiAnalisi, [MarshalAs(UnmanagedType.BStr)] ref string cDescrizioneMisurazione, int nTipo);

        /// <summary>
        /// Eight ref BSTR strings and an int result. The value and its unit of measure come back as
        /// separate strings, cValore and cUM, with cTipoValore alongside.
        /// </summary>
        private delegate int ShowPassaDato([MarshalAs(UnmanagedType.BStr)] ref string cTipoArchivio, [MarshalAs(UnmanagedType.BStr)] ref string cFullFileName, [MarshalAs(UnmanagedType.BStr)] ref string cTipoElemento, [MarshalAs(UnmanagedType.BStr)] ref string cIDUnicoElemento, [MarshalAs(UnmanagedType.BStr)] ref string cValore, [MarshalAs(UnmanagedType.BStr)] ref string cTipoValore, [MarshalAs(UnmanagedType.BStr)] ref string cUM, [MarshalAs(UnmanagedType.BStr)] ref string cDescrizione);

        /// <summary>
        /// Takes nothing and returns nothing, so any required call order must be kept by whoever
        /// invokes it.
        /// </summary>
        private delegate void dxInitialize();

        private delegate void dxFinalize();
    }
}

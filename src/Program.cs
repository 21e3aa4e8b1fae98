/*
 * Sets up visual styles and DevExpress skinning, then runs MainForm as the application's message
 * loop; it also declares two native entry points.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Microsoft.Win32;
using System.Linq.Expressions;



namespace JalvoTra
{
    static class Program
    {
        /// <summary>
        /// Each native function returns its result as a pointer through the out argument; the
        /// library defines what it points to.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("JalvoTraELX.dll", EntryPoint = "ShowPassaDato")]
        public static extern void ShowPassaDato(out IntPtr datoPassato);
        [System.Runtime.InteropServices.DllImport("JalvoTraECM.dll", EntryPoint = "ShowSelezioForm")]
        public static extern void ShowSelezioForm(out IntPtr computoPassato);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These must run before any window is created, so they come first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2016 Colorful");
            Application.Run(new MainForm());
        }
    }
}

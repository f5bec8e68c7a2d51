/*
 * Starts the Windows Forms application by registering its software details, setting screen scaling
 * and rendering defaults, showing a splash form, then running the main form's message loop.
 */
using System;
using System.Windows.Forms;
using AppLib;
using GfxLib;
using SplashLib;
using System.Diagnostics;


namespace PeldeNex.Archives
{
    static class Program
    {

        [STAThread]
        static void Main()
        {

            // The version string comes from the file info of the executable named in the first
            // command-line argument.
            SoftwareDesc.Initialize("108776", "PeldeNex Archives", "Archivage de documents papiers et numériques", "archives.exe", "archives.db", "", FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, "39,90", "", "", TLicence.Shareware, "https://www.vendor.example/fiche-archives", "contact@vendor.example");

            GfxLib.Screen.InitScaleFactor();

            Application.EnableVisualStyles();
            // WinForms requires this before any window exists, so it must come before the splash
            // form.
            Application.SetCompatibleTextRenderingDefault(false);
            Splasher.Show(typeof(CommonForm.Splash));
            fMain f = new fMain();
            Application.Run(f);
        }
    }
}

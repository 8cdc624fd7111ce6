/*
 * Starts the browser: an optional first argument becomes the start address, a skin library is
 * initialised and applied, the main Ibrowser window runs until closed, and the skin library is
 * shut down afterwards.
 */
using System;
using System.Windows.Forms;

namespace SolroRex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Only the first argument is used; any others are ignored.
            if (args.Length > 0)
            {
                Browser.IbrowserManager.StartURL = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The static Init runs before any skin instance is created, and Terminate after Run
            // returns, so together they bracket all skin use.
            DMSoft.SkinCrafter.Init();
            DMSoft.SkinCrafter builtInSkin = new DMSoft.SkinCrafter();
            builtInSkin.InitLicenKeys("SolroRex", "addons-site.example", "owner@addons-site.example", "SKINCRAFTERLICENCE");
            builtInSkin.InitDecoration(true);
            // The CurrentSkin setting is appended directly to the startup folder path, so its
            // value must begin with a path separator.
            builtInSkin.LoadSkinFromFile(Application.StartupPath + Properties.Settings.Default.CurrentSkin);
            builtInSkin.ApplySkin();
            Application.Run(new Ibrowser());
            builtInSkin.DeInitDecoration();
            DMSoft.SkinCrafter.Terminate();
        }
    }
}

using System;
using System.IO;
using System.Windows.Forms;
using uSpotted.Installer;

namespace uSpotted
{
    static class Program
    {
        /// <summary>
        /// Per-user data folder (uSpotted.db, gridLayout.xml, filterLayout.xml, Nzb). Read once by
        /// Database.Filepath, so anything pointing it elsewhere must do so before that.
        /// </summary>
        public static string appFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "uSpotted");

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Bootstrapper looks for the relative folder "Plugins".
            Directory.SetCurrentDirectory(Application.StartupPath);
            // Mono binds the WinForms dispatcher to the thread of the first window (the splash
            // thread, which ends): give this thread its context first, so async callbacks arrive.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            SplashScreen.SplashScreen.ShowSplashScreen();

            Directory.CreateDirectory(appFolder);
            if (!Database.Exists)
            {
                Database.Install();
            }
            Database.Initialize();
            Installed.Update();

            Application.Run(frmMain.GetInstance());
        }
    }
}

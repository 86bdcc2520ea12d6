/*
 * Entry point: sets up WinForms, then runs frmMain's message loop.
 */
using System;
using System.Windows.Forms;

namespace Aurora
{
    static class Program
    {
        /// <summary>The start: the splash, then the main window.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, the splash included.
            Application.SetCompatibleTextRenderingDefault(false);
            frmSplashScreen.ShowSplashScreen();
            Application.Run(new frmMain());
        }
    }
}

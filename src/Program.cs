using System;
using System.Windows.Forms;

namespace Favourites_Bar
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The application ends when this form closes or Application.Exit is called.
            Application.Run(new frmMain());
        }
    }
}

using System;
using System.Windows.Forms;

namespace MOSS_Search_Admin
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must be made before the first window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}

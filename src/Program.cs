using System;
using System.Windows.Forms;

namespace s3lc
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
            // Settings must be loaded before the form is built, because the form's constructor
            // reads the edition code to build its language list.
            Settings.Read();
            Application.Run(new frmGUI());
        }
    }
}

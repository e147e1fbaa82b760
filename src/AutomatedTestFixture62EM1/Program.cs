using System;
using System.Windows.Forms;
using TeKScopedll4_8;

namespace AutomatedTestFixture62EM1
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These two calls must run before any form is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the main form closes, which ends the application.
            Application.Run(new MainForm62EM1());
        }
    }
}

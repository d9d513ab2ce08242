/*
 * Starts the Windows Forms message loop with visual styles enabled, running MainForm until it
 * closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MiteTro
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
            // This must run before any window is created, so it comes before MainForm.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
            

        }

            

    }
}

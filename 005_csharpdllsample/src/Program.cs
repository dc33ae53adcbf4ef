/*
 * Starts the Windows Forms message loop on a single-threaded apartment thread and shows the demo
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace csharp_dll_sample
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
            Application.Run(new Form1());
        }
    }
}

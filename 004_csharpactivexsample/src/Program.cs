/*
 * Runs Form1 on a single-threaded apartment, which ActiveX components require, after turning on
 * visual styles and the default text rendering.
 */
using System;
using System.Windows.Forms;

namespace csharp_activex_sample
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

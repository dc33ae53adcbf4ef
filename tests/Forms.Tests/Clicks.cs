/*
 * Clicks a form's buttons the way a user does, through the form's own handlers, in a working
 * folder laid out like the program's output folder: the samples three levels up, DLL/ four.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Forms.Tests
{
    static class Clicks
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The repository's checkout: the test output folder is tests/Forms.Tests/bin/Debug/net48.</summary>
        public static readonly string Repository = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        /// <summary>
        /// Makes a working folder three levels under a copy of the sample folder's PDF files and
        /// enters it; DLL/ four levels up links to the repository's DLL/ when withLibrary is set.
        /// </summary>
        public static string EnterWorkingFolder(string sampleFolder, bool withLibrary)
        {
            string root = Path.Combine(Path.GetTempPath(), "forms-" + Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(root, "part", "bin", "Debug", "net48");
            Directory.CreateDirectory(folder);
            foreach (string sample in Directory.GetFiles(Path.Combine(Repository, sampleFolder), "*.pdf"))
                File.Copy(sample, Path.Combine(root, "part", Path.GetFileName(sample)));
            if (withLibrary)
                Link(Path.Combine(Repository, "DLL"), root);
            Directory.SetCurrentDirectory(folder);
            return folder;
        }

        /// <summary>Makes a link in the folder to the target, under the target's name.</summary>
        public static void Link(string target, string folder)
        {
            Process.Start("ln", "-s \"" + target + "\" \"" + folder + "\"").WaitForExit();
        }

        /// <summary>
        /// Runs the handler as a click does and returns the texts of the message boxes it showed,
        /// closing each. Mono cannot open a document through the shell (Win32Exception from
        /// Process.Start); a handler that ends there has done its work before.
        /// </summary>
        public static List<string> Click(Form form, string handler)
        {
            return Messages(() =>
            {
                try
                {
                    form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });
                }
                catch (TargetInvocationException e) when (e.InnerException is Win32Exception)
                {
                }
            });
        }

        /// <summary>Runs the action and returns the texts of the message boxes it showed, closing each.</summary>
        public static List<string> Messages(Action action)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)open.GetType().GetField("msgbox_text", Private).GetValue(open));
                    open.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        public static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }
    }
}

/*
 * Runs a sample program's Main the way the program is started: in a working folder of its own,
 * three levels under a root that can hold DLL/ as the repository root does.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    static class Programs
    {
        /// <summary>The repository's checkout: the test output folder is tests/Backend.Tests/bin/Debug/net10.0.</summary>
        public static readonly string Repository = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));

        /// <summary>
        /// A new empty working folder, three levels under a part's folder whose parent holds DLL/,
        /// a link to the repository's DLL/.
        /// </summary>
        public static string NewWorkingFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(root, "part", "bin", "Debug", "net10.0");
            Directory.CreateDirectory(folder);
            Directory.CreateSymbolicLink(Path.Combine(root, "DLL"), Path.Combine(Repository, "DLL"));
            return folder;
        }

        /// <summary>Runs the action with the folder as working directory.</summary>
        public static void InFolder(string folder, Action action)
        {
            string previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                action();
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
        }

        public static void RunMain(string assemblyName, string typeName, string folder)
        {
            MethodInfo main = Assembly.Load(assemblyName).GetType(typeName, true)
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            InFolder(folder, () => main.Invoke(null, new object[] { new string[0] }));
        }
    }
}

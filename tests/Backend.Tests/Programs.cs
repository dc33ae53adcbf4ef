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
        /// <summary>A new empty working folder, three levels under a new root.</summary>
        public static string NewWorkingFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid().ToString("N"), "part", "bin", "Debug", "net10.0");
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void RunMain(string assemblyName, string typeName, string folder)
        {
            MethodInfo main = Assembly.Load(assemblyName).GetType(typeName, true)
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            string previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                main.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
        }
    }
}

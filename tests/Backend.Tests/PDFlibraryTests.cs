/*
 * Drives the PDFlibrary wrapper through the native library: it creates, draws, saves, reloads and
 * reads back a document, and it also checks a path where no library exists.
 */
using System.IO;
using PDFlibDLL;
using Xunit;

namespace Backend.Tests
{
    public class PDFlibraryTests
    {
        [Fact]
        public void TheWrapperDrawsSavesAndReadsTextBackThroughTheNativeLibrary()
        {
            string folder = Programs.NewWorkingFolder();
            Programs.InFolder(folder, () =>
            {
                // InFolder has made part/bin/Debug/net10.0 the current directory, so four levels
                // up is the temp root where NewWorkingFolder linked DLL/.
                PDFlibrary pdf = new PDFlibrary(@"..\..\..\..\DLL\PDFlibDLL32.dll");
                Assert.True(pdf.LibraryLoaded());
                int document = pdf.NewDocument();
                pdf.AddStandardFont(9);
                pdf.SelectFont(9);
                Assert.Equal("Times-Bold", pdf.FontName());
                pdf.SetTextSize(16);
                pdf.DrawText(40, 700, "Drawn through the DLL edition");
                Assert.Equal(1, pdf.SaveToFile(@".\wrapper.pdf"));
                Assert.Equal(1, pdf.RemoveDocument(document));

                // The reloaded document becomes the selected one, and page index 0 is its first
                // page.
                int loaded = pdf.LoadFromFile("wrapper.pdf", "");
                Assert.Equal(loaded, pdf.SelectedDocument());
                Assert.Equal("Drawn through the DLL edition", pdf.GetPageText(0));
            });
            // InFolder has restored the directory by now, so the file is looked for by the full
            // path.
            Assert.True(File.Exists(Path.Combine(folder, "wrapper.pdf")));
        }

        [Fact]
        public void APathThatHoldsNoLibraryLeavesItUnloaded()
        {
            // A fresh working folder holds no such file, so construction completes and
            // LibraryLoaded reports false.
            Assert.False(new PDFlibrary(Path.Combine(Programs.NewWorkingFolder(), "PDFlibDLL64.dll")).LibraryLoaded());
        }
    }
}

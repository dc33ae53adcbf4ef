/*
 * Devices of the engine stand-in. Printer: one stand-in printer, "Stand-in Printer", that prints
 * by writing the pages to "Stand-in Printer.pdf" in the working folder. Renderer: poppler's
 * pdftoppm draws a page of a file opened for direct access as PNG.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace PDFlibAX
{
    public partial class PDFlibraryClass
    {
        const string Printer = "Stand-in Printer";

        class DirectAccessFile
        {
            public string Path;
            public string Password;
            public PdfDocument Pdf;
        }

        readonly List<string> printTitles = new List<string>();
        readonly Dictionary<int, DirectAccessFile> directAccessFiles = new Dictionary<int, DirectAccessFile>();
        int lastFileHandle;

        /// <summary>The printers' names, one a line.</summary>
        public string GetPrinterNames()
        {
            return Printer;
        }

        public string GetDefaultPrinterName()
        {
            return Printer;
        }

        /// <summary>Keeps print options for PrintDocument; returns their ID.</summary>
        public int PrintOptions(int pageScaling, int autoRotateCenter, string title)
        {
            printTitles.Add(title);
            return printTitles.Count;
        }

        /// <summary>Prints pages startPage to endPage of the selected document; 0 for an unknown printer or a bad range.</summary>
        public int PrintDocument(string printerName, int startPage, int endPage, int options)
        {
            Document document = Selected;
            if (printerName != Printer || document == null || !InRange(startPage, endPage, document.Pdf.PageCount))
                return 0;
            PdfDocument source = Open(Bytes(document), "", PdfDocumentOpenMode.Import);
            PdfDocument printed = new PdfDocument();
            for (int page = startPage; page <= endPage; page++)
                printed.AddPage(source.Pages[page - 1]);
            if (options >= 1 && options <= printTitles.Count)
                printed.Info.Title = printTitles[options - 1];
            return WriteFile(Printer + ".pdf", Bytes(printed));
        }

        /// <summary>Opens a file for direct access; returns its handle, 0 when it cannot be read.</summary>
        public int DAOpenFile(string inputFileName, string password)
        {
            PdfDocument pdf = Open(ReadFile(inputFileName), password, PdfDocumentOpenMode.Import);
            if (pdf == null)
                return 0;
            directAccessFiles[++lastFileHandle] = new DirectAccessFile { Path = FilePath(inputFileName), Password = password, Pdf = pdf };
            return lastFileHandle;
        }

        /// <summary>A reference to page number page of the file (the number itself); 0 when out of range.</summary>
        public int DAFindPage(int fileHandle, int page)
        {
            DirectAccessFile file;
            return directAccessFiles.TryGetValue(fileHandle, out file) && page >= 1 && page <= file.Pdf.PageCount ? page : 0;
        }

        public double DAGetPageWidth(int fileHandle, int pageRef)
        {
            PdfPage page = DirectAccessPage(fileHandle, pageRef);
            return page == null ? 0 : page.MediaBox.Width;
        }

        public double DAGetPageHeight(int fileHandle, int pageRef)
        {
            PdfPage page = DirectAccessPage(fileHandle, pageRef);
            return page == null ? 0 : page.MediaBox.Height;
        }

        /// <summary>The page drawn at dpi as PNG bytes (a byte array in the variant).</summary>
        public object DARenderPageToVariant(int fileHandle, int pageRef, int options, double dpi)
        {
            if (DirectAccessPage(fileHandle, pageRef) == null)
                return new byte[0];
            DirectAccessFile file = directAccessFiles[fileHandle];
            string password = string.IsNullOrEmpty(file.Password) ? "" : " -upw \"" + file.Password + "\"";
            ProcessStartInfo start = new ProcessStartInfo("pdftoppm", "-png -r " + N(dpi) + " -f " + pageRef + " -l " + pageRef + " -singlefile" + password + " \"" + file.Path + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process renderer = Process.Start(start))
            {
                MemoryStream image = new MemoryStream();
                renderer.StandardOutput.BaseStream.CopyTo(image);
                renderer.WaitForExit();
                return image.ToArray();
            }
        }

        public int DACloseFile(int fileHandle)
        {
            return directAccessFiles.Remove(fileHandle) ? 1 : 0;
        }

        PdfPage DirectAccessPage(int fileHandle, int pageRef)
        {
            return DAFindPage(fileHandle, pageRef) == 0 ? null : directAccessFiles[fileHandle].Pdf.Pages[pageRef - 1];
        }
    }
}

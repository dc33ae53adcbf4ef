/*
 * Documents and pages of the engine stand-in: loading, selecting, removing, extracting and
 * merging, document information, images and page text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace PDFlibAX
{
    public partial class PDFlibraryClass
    {
        readonly Dictionary<string, List<string>> fileLists = new Dictionary<string, List<string>>();

        /// <summary>Loads the file as a new document and selects it; 0 when it cannot be read.</summary>
        public int LoadFromFile(string fileName, string password)
        {
            PdfDocument pdf = Open(ReadFile(fileName), password, PdfDocumentOpenMode.Modify);
            return pdf == null ? 0 : AddDocument(pdf);
        }

        public int SelectDocument(int documentID)
        {
            if (!documents.ContainsKey(documentID))
                return 0;
            selectedDocumentID = documentID;
            return 1;
        }

        public int SelectedDocument()
        {
            return Selected == null ? 0 : selectedDocumentID;
        }

        /// <summary>Removes the document; when it was the selected one, another one left is selected.</summary>
        public int RemoveDocument(int documentID)
        {
            if (!documents.Remove(documentID))
                return 0;
            if (documentID == selectedDocumentID)
                selectedDocumentID = documents.Count == 0 ? 0 : documents.Keys.Max();
            return 1;
        }

        /// <summary>Adds a page of the selected page's size at the end and selects it; returns its number.</summary>
        public int NewPage()
        {
            Document document = Selected;
            if (document == null)
                return 0;
            PdfRectangle size = document.Pdf.Pages[document.Page - 1].MediaBox;
            AddPage(document.Pdf, size.Width, size.Height);
            document.Page = document.Pdf.PageCount;
            document.Stream = 0;
            return document.Page;
        }

        public int SelectPage(int pageNumber)
        {
            Document document = Selected;
            if (document == null || pageNumber < 1 || pageNumber > document.Pdf.PageCount)
                return 0;
            document.Page = pageNumber;
            document.Stream = 0;
            return 1;
        }

        public int PageCount()
        {
            Document document = Selected;
            return document == null ? 0 : document.Pdf.PageCount;
        }

        public double PageHeight()
        {
            Document document = Selected;
            return document == null ? 0 : PageHeightOf(document);
        }

        /// <summary>Keeps pages startPage to endPage of the selected document; 0 when they are not all in it.</summary>
        public int ExtractPages(int startPage, int endPage)
        {
            Document document = Selected;
            if (document == null || !InRange(startPage, endPage, document.Pdf.PageCount))
                return 0;
            for (int page = document.Pdf.PageCount; page > endPage; page--)
                document.Pdf.Pages.RemoveAt(page - 1);
            for (int page = startPage - 1; page > 0; page--)
                document.Pdf.Pages.RemoveAt(page - 1);
            document.Page = 1;
            document.Stream = 0;
            return 1;
        }

        /// <summary>Appends the pages of document documentID to the selected document.</summary>
        public int MergeDocument(int documentID)
        {
            Document document = Selected, other;
            if (document == null || !documents.TryGetValue(documentID, out other))
                return 0;
            AppendPages(document.Pdf, Open(Bytes(other), "", PdfDocumentOpenMode.Import));
            return 1;
        }

        /// <summary>Adds a file to the named list; returns the list's length.</summary>
        public int AddToFileList(string listName, string fileName)
        {
            List<string> list;
            if (!fileLists.TryGetValue(listName, out list))
                fileLists[listName] = list = new List<string>();
            list.Add(fileName);
            return list.Count;
        }

        /// <summary>Writes the files of the named list, merged in order, to outputFileName.</summary>
        public int MergeFileList(string listName, string outputFileName)
        {
            List<string> list;
            if (!fileLists.TryGetValue(listName, out list))
                return 0;
            PdfDocument merged = new PdfDocument();
            foreach (string fileName in list)
            {
                PdfDocument pdf = Open(ReadFile(fileName), "", PdfDocumentOpenMode.Import);
                if (pdf == null)
                    return 0;
                AppendPages(merged, pdf);
            }
            return WriteFile(outputFileName, Bytes(merged));
        }

        /// <summary>Document information by key: 0 title, 1 author, 2 subject.</summary>
        public string GetInformation(int key)
        {
            Document document = Selected;
            if (document == null)
                return "";
            switch (key)
            {
                case 0: return document.Pdf.Info.Title;
                case 1: return document.Pdf.Info.Author;
                case 2: return document.Pdf.Info.Subject;
                default: return "";
            }
        }

        /// <summary>The number of distinct images that the pages of the selected document draw.</summary>
        public int FindImages()
        {
            Document document = Selected;
            if (document == null)
                return 0;
            HashSet<PdfDictionary> images = new HashSet<PdfDictionary>();
            foreach (PdfPage page in document.Pdf.Pages)
                CollectImages(page.Elements.GetDictionary("/Resources"), images, new HashSet<PdfDictionary>());
            return images.Count;
        }

        static void CollectImages(PdfDictionary resources, HashSet<PdfDictionary> images, HashSet<PdfDictionary> seen)
        {
            PdfDictionary xObjects = resources == null ? null : resources.Elements.GetDictionary("/XObject");
            if (xObjects == null)
                return;
            foreach (string name in xObjects.Elements.Keys)
            {
                PdfDictionary xObject = xObjects.Elements.GetDictionary(name);
                if (xObject == null || !seen.Add(xObject))
                    continue;
                string subtype = xObject.Elements.GetName("/Subtype");
                if (subtype == "/Image")
                    images.Add(xObject);
                else if (subtype == "/Form")
                    CollectImages(xObject.Elements.GetDictionary("/Resources"), images, seen);
            }
        }

        /// <summary>The selected page's text in reading order, one line of the page a line.</summary>
        public string GetPageText(int extractOptions)
        {
            Document document = Selected;
            if (document == null)
                return "";
            using (UglyToad.PdfPig.PdfDocument pdf = UglyToad.PdfPig.PdfDocument.Open(Bytes(document)))
            {
                List<List<UglyToad.PdfPig.Content.Word>> lines = new List<List<UglyToad.PdfPig.Content.Word>>();
                foreach (var word in pdf.GetPage(document.Page).GetWords().OrderByDescending(w => w.Letters[0].StartBaseLine.Y))
                {
                    var last = lines.LastOrDefault();
                    if (last != null && Math.Abs(last[0].Letters[0].StartBaseLine.Y - word.Letters[0].StartBaseLine.Y) < word.Letters[0].PointSize / 2)
                        last.Add(word);
                    else
                        lines.Add(new List<UglyToad.PdfPig.Content.Word> { word });
                }
                return string.Join("\n", lines.Select(line => string.Join(" ", line.OrderBy(w => w.BoundingBox.Left).Select(w => w.Text))));
            }
        }

        /// <summary>A PDF file read by PDFsharp in the given mode; null when it cannot be read.</summary>
        static PdfDocument Open(byte[] bytes, string password, PdfDocumentOpenMode mode)
        {
            if (bytes == null)
                return null;
            try
            {
                return string.IsNullOrEmpty(password)
                    ? PdfReader.Open(new MemoryStream(bytes), mode)
                    : PdfReader.Open(new MemoryStream(bytes), password, mode);
            }
            catch (Exception)
            {
                return null;
            }
        }

        static void AppendPages(PdfDocument target, PdfDocument source)
        {
            foreach (PdfPage page in source.Pages)
                target.AddPage(page);
        }
    }
}

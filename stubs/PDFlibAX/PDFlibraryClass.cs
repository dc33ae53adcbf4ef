/*
 * Stand-in for the ActiveX edition's PDF engine (the maker's product, which cannot be had here).
 * It does the work on PDFsharp (documents, pages, content streams) and PdfPig (page text, standard
 * font metrics). IDs are positive and 0 means failure; units are points with the origin at the
 * bottom-left corner unless SetOrigin(1) puts it at the top-left. Paths may use backslashes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace PDFlibAX
{
    public partial class PDFlibraryClass : PDFlibrary
    {
        /// <summary>
        /// A document of the instance, with its selected page (1-based) and the selected content
        /// stream of that page (1-based, 0 until drawing or SelectContentStream picks one).
        /// </summary>
        class Document
        {
            public PdfDocument Pdf;
            public int Page = 1;
            public int Stream;
            public Dictionary<int, PdfDictionary> Fonts = new Dictionary<int, PdfDictionary>();
        }

        readonly Dictionary<int, Document> documents = new Dictionary<int, Document>();
        int lastDocumentID;
        int selectedDocumentID;
        int origin;

        /// <summary>A new instance starts with one blank one-page document selected.</summary>
        public PDFlibraryClass()
        {
            NewDocument();
        }

        public int NewDocument()
        {
            PdfDocument pdf = new PdfDocument();
            AddPage(pdf, 595, 842);
            return AddDocument(pdf);
        }

        public int SetOrigin(int newOrigin)
        {
            origin = newOrigin;
            return 1;
        }

        public int SetPageSize(string pageSize)
        {
            Document document = Selected;
            double[] size;
            if (document == null || !PageSizes.TryGetValue(pageSize ?? "", out size))
                return 0;
            SetMediaBox(document.Pdf.Pages[document.Page - 1], size[0], size[1]);
            return 1;
        }

        public int SaveToFile(string fileName)
        {
            Document document = Selected;
            return document == null ? 0 : WriteFile(fileName, Bytes(document));
        }

        static readonly Dictionary<string, double[]> PageSizes = new Dictionary<string, double[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "A4", new double[] { 595, 842 } },
            { "Letter", new double[] { 612, 792 } },
        };

        Document Selected
        {
            get
            {
                Document document;
                return documents.TryGetValue(selectedDocumentID, out document) ? document : null;
            }
        }

        int AddDocument(PdfDocument pdf)
        {
            documents[++lastDocumentID] = new Document { Pdf = pdf };
            selectedDocumentID = lastDocumentID;
            return lastDocumentID;
        }

        static PdfPage AddPage(PdfDocument pdf, double width, double height)
        {
            PdfPage page = pdf.AddPage();
            SetMediaBox(page, width, height);
            return page;
        }

        static void SetMediaBox(PdfPage page, double width, double height)
        {
            page.MediaBox = new PdfRectangle(new PdfSharp.Drawing.XPoint(0, 0), new PdfSharp.Drawing.XPoint(width, height));
        }

        /// <summary>Windows paths of the callers, with backslashes, as paths of this system.</summary>
        static string FilePath(string path)
        {
            return path.Replace('\\', '/');
        }

        /// <summary>The file's bytes; null when there is no such file.</summary>
        static byte[] ReadFile(string fileName)
        {
            return File.Exists(FilePath(fileName)) ? File.ReadAllBytes(FilePath(fileName)) : null;
        }

        /// <summary>Writes the file; 1 or 0.</summary>
        static int WriteFile(string fileName, byte[] bytes)
        {
            try
            {
                File.WriteAllBytes(FilePath(fileName), bytes);
                return 1;
            }
            catch (IOException)
            {
                return 0;
            }
            catch (UnauthorizedAccessException)
            {
                return 0;
            }
        }

        static byte[] Bytes(PdfDocument pdf)
        {
            MemoryStream written = new MemoryStream();
            pdf.Save(written, false);
            return written.ToArray();
        }

        /// <summary>
        /// The document as a PDF file. PDFsharp can write a document only once, so the document
        /// is read back from what was written and stays open for more changes.
        /// </summary>
        static byte[] Bytes(Document document)
        {
            byte[] bytes = Bytes(document.Pdf);
            document.Pdf = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Modify);
            document.Fonts.Clear();
            return bytes;
        }

        /// <summary>The PDF y coordinate of y given against the current origin on the selected page.</summary>
        double Y(double y)
        {
            return origin == 1 ? PageHeightOf(Selected) - y : y;
        }

        static double PageHeightOf(Document document)
        {
            return document.Pdf.Pages[document.Page - 1].MediaBox.Height;
        }

        /// <summary>
        /// Appends content operators to the selected content stream of the selected page; a page
        /// with no stream selected gets a new stream of its own, so loaded content is left as is.
        /// </summary>
        void Draw(Document document, string operators)
        {
            PdfPage page = document.Pdf.Pages[document.Page - 1];
            if (document.Stream == 0)
                document.Stream = NewStream(page);
            PdfDictionary stream = ContentStream(page, document.Stream);
            byte[] old = stream.Stream == null ? new byte[0] : stream.Stream.UnfilteredValue;
            SetContent(stream, Concat(old, Latin1(operators)));
        }

        static int NewStream(PdfPage page)
        {
            page.Contents.AppendContent().CreateStream(new byte[0]);
            return page.Contents.Elements.Count;
        }

        static PdfDictionary ContentStream(PdfPage page, int index)
        {
            if (index < 1 || index > page.Contents.Elements.Count)
                return null;
            return Resolve(page.Contents.Elements[index - 1]);
        }

        static void SetContent(PdfDictionary stream, byte[] content)
        {
            stream.Elements.Remove("/Filter");
            stream.Elements.Remove("/DecodeParms");
            if (stream.Stream == null)
                stream.CreateStream(content);
            else
                stream.Stream.Value = content;
        }

        static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] all = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, all, 0, first.Length);
            Buffer.BlockCopy(second, 0, all, first.Length, second.Length);
            return all;
        }

        /// <summary>Content operators hold only characters below 256 (see Literal).</summary>
        static byte[] Latin1(string text)
        {
            byte[] bytes = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
                bytes[i] = (byte)text[i];
            return bytes;
        }

        static string N(double value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }

        static PdfDictionary Dictionary(PdfDocument pdf, PdfDictionary parent, string key)
        {
            PdfDictionary dictionary = parent.Elements.GetDictionary(key);
            if (dictionary == null)
            {
                dictionary = new PdfDictionary(pdf);
                parent.Elements[key] = dictionary;
            }
            return dictionary;
        }

        static PdfArray Array(PdfDocument pdf, PdfDictionary parent, string key)
        {
            PdfArray array = parent.Elements.GetArray(key);
            if (array == null)
            {
                array = new PdfArray(pdf);
                parent.Elements[key] = array;
            }
            return array;
        }
    }
}

/*
 * Content streams, optional content groups (layers) and outlines (bookmarks) of the engine
 * stand-in. A group's ID is its place in the document's /OCProperties /OCGs, an outline's ID its
 * place among all outline items in document order, both counted from 1.
 */
using System.Collections.Generic;
using System.Linq;

using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace PDFlibAX
{
    public partial class PDFlibraryClass
    {
        /// <summary>Appends an empty content stream to the selected page; returns its index.</summary>
        public int NewContentStream()
        {
            Document document = Selected;
            return document == null ? 0 : NewStream(document.Pdf.Pages[document.Page - 1]);
        }

        /// <summary>Later drawing on the selected page goes to this content stream.</summary>
        public int SelectContentStream(int contentStreamIndex)
        {
            Document document = Selected;
            if (document == null || ContentStream(document.Pdf.Pages[document.Page - 1], contentStreamIndex) == null)
                return 0;
            document.Stream = contentStreamIndex;
            return 1;
        }

        public int NewOptionalContentGroup(string groupName)
        {
            Document document = Selected;
            if (document == null)
                return 0;
            PdfDictionary group = new PdfDictionary(document.Pdf);
            group.Elements["/Type"] = new PdfName("/OCG");
            group.Elements["/Name"] = new PdfString(groupName);
            document.Pdf.Internals.AddObject(group);
            PdfDictionary properties = Dictionary(document.Pdf, document.Pdf.Internals.Catalog, "/OCProperties");
            PdfArray groups = Array(document.Pdf, properties, "/OCGs");
            groups.Elements.Add(group.Reference);
            Array(document.Pdf, Dictionary(document.Pdf, properties, "/D"), "/Order").Elements.Add(group.Reference);
            return groups.Elements.Count;
        }

        /// <summary>
        /// Ties the selected content stream of the selected page to the group: the stream's
        /// content becomes marked content /OC with the group in the page's /Properties.
        /// </summary>
        public int SetContentStreamOptional(int optionalContentGroupID)
        {
            Document document = Selected;
            PdfDictionary group = Group(document, optionalContentGroupID);
            if (group == null || document.Stream == 0)
                return 0;
            PdfPage page = document.Pdf.Pages[document.Page - 1];
            string name = "/OC" + optionalContentGroupID;
            Dictionary(document.Pdf, page.Resources, "/Properties").Elements[name] = group.Reference;
            PdfDictionary stream = ContentStream(page, document.Stream);
            byte[] content = stream.Stream == null ? new byte[0] : stream.Stream.UnfilteredValue;
            SetContent(stream, Concat(Concat(Latin1("/OC " + name + " BDC\n"), content), Latin1("EMC\n")));
            return 1;
        }

        /// <summary>Puts the group under /ON (visible 1) or /OFF (0) of the default view.</summary>
        public int SetOptionalContentGroupVisible(int optionalContentGroupID, int visible)
        {
            Document document = Selected;
            PdfDictionary group = Group(document, optionalContentGroupID);
            if (group == null)
                return 0;
            PdfDictionary view = Dictionary(document.Pdf, document.Pdf.Internals.Catalog.Elements.GetDictionary("/OCProperties"), "/D");
            foreach (string key in new[] { "/ON", "/OFF" })
            {
                PdfArray array = Array(document.Pdf, view, key);
                foreach (PdfItem item in array.Elements.Where(item => Resolve(item) == group).ToList())
                    array.Elements.Remove(item);
            }
            Array(document.Pdf, view, visible != 0 ? "/ON" : "/OFF").Elements.Add(group.Reference);
            return 1;
        }

        public int OptionalContentGroupCount()
        {
            Document document = Selected;
            return document == null ? 0 : Groups(document).Count;
        }

        /// <summary>
        /// Adds an outline item under parent (0: top level) that points at the page and the
        /// vertical position on it; 0 when the page or the parent does not exist.
        /// </summary>
        public int NewOutline(int parent, string title, int destPage, double destPosition)
        {
            Document document = Selected;
            if (document == null || destPage < 1 || destPage > document.Pdf.PageCount)
                return 0;
            List<PdfOutline> outlines = Outlines(document.Pdf.Outlines);
            if (parent < 0 || parent > outlines.Count)
                return 0;
            PdfPage page = document.Pdf.Pages[destPage - 1];
            PdfOutline outline = (parent == 0 ? document.Pdf.Outlines : outlines[parent - 1].Outlines).Add(title, page);
            outline.PageDestinationType = PdfPageDestinationType.Xyz;
            outline.Top = origin == 1 ? page.MediaBox.Height - destPosition : destPosition;
            return Outlines(document.Pdf.Outlines).IndexOf(outline) + 1;
        }

        public int OutlineCount()
        {
            Document document = Selected;
            return document == null ? 0 : Outlines(document.Pdf.Outlines).Count;
        }

        static List<PdfOutline> Outlines(PdfOutlineCollection collection)
        {
            List<PdfOutline> all = new List<PdfOutline>();
            foreach (PdfOutline outline in collection)
            {
                all.Add(outline);
                all.AddRange(Outlines(outline.Outlines));
            }
            return all;
        }

        static List<PdfDictionary> Groups(Document document)
        {
            PdfDictionary properties = document.Pdf.Internals.Catalog.Elements.GetDictionary("/OCProperties");
            PdfArray groups = properties == null ? null : properties.Elements.GetArray("/OCGs");
            return groups == null ? new List<PdfDictionary>() : groups.Elements.Select(Resolve).ToList();
        }

        static PdfDictionary Group(Document document, int optionalContentGroupID)
        {
            if (document == null)
                return null;
            List<PdfDictionary> groups = Groups(document);
            return optionalContentGroupID >= 1 && optionalContentGroupID <= groups.Count ? groups[optionalContentGroupID - 1] : null;
        }

        static PdfDictionary Resolve(PdfItem item)
        {
            PdfReference reference = item as PdfReference;
            return (reference != null ? reference.Value : item) as PdfDictionary;
        }
    }
}

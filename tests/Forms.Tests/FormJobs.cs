/*
 * The jobs of the two WinForms samples, one test a button, run through each form's handlers.
 * The forms differ in their edition of the library and in a few names, given by each subclass.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using Xunit;

namespace Forms.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own working folder and
    /// form. EnterWorkingFolder changes the current directory before newForm runs, so the form's
    /// constructor resolves relative paths from the new folder. Dispose undoes that change.
    /// </summary>
    public abstract class FormJobs : IDisposable
    {
        /// <summary>
        /// This is captured during field initialisation, before the constructor switches
        /// directories.
        /// </summary>
        readonly string previousFolder = Directory.GetCurrentDirectory();
        protected readonly string Folder;
        protected readonly Form Form;

        protected FormJobs(string sampleFolder, bool withLibrary, Func<Form> newForm)
        {
            Folder = Clicks.EnterWorkingFolder(sampleFolder, withLibrary);
            Form = newForm();
        }

        /// <summary>
        /// Each subclass supplies the values that differ between the two forms.
        /// </summary>
        protected abstract string DrawTextLine { get; }
        protected abstract double DrawTextLeft { get; }
        protected abstract string ExtractedFile { get; }
        protected abstract string RenderHandler { get; }

        public void Dispose()
        {
            Form.Dispose();
            Directory.SetCurrentDirectory(previousFolder);
        }

        /// <summary>
        /// The caller owns and disposes the returned document.
        /// </summary>
        PdfDocument Output(string fileName)
        {
            return PdfDocument.Open(Path.Combine(Folder, fileName));
        }

        [Fact]
        public void DrawTextWritesTheLine100PointsBelowTheTop()
        {
            // Assert.Empty on the messages means the handler showed no message box.
            Assert.Empty(Clicks.Click(Form, "btnDrawText_Click"));
            using (PdfDocument pdf = Output("drawText.pdf"))
            {
                Page page = pdf.GetPage(1);
                Letter first = page.Letters[0];
                Assert.Equal(DrawTextLine, page.Text);
                Assert.Equal(DrawTextLeft, first.StartBaseLine.X, 3);
                // PDF y grows upward from the page bottom, so 100 points below the top is Height -
                // 100.
                Assert.Equal(page.Height - 100, first.StartBaseLine.Y, 3);
            }
        }

        [Fact]
        public void DrawHTMLTextWritesStyledWordsAndABulletListWithin200Points()
        {
            Assert.Empty(Clicks.Click(Form, "btnDrawHTMLText_Click"));
            using (PdfDocument pdf = Output("drawHTMLText.pdf"))
            {
                Word[] words = pdf.GetPage(1).GetWords().ToArray();
                // Every word ends between x 40 and 240, which is a 200-point wide area starting at
                // 40.
                Assert.All(words, w => Assert.InRange(w.BoundingBox.Right, 40, 240));
                Assert.Equal("Helvetica-Bold", words.Single(w => w.Text.StartsWith("bold")).Letters[0].FontName);
                Assert.Equal("Helvetica-Oblique", words.Single(w => w.Text.StartsWith("italic")).Letters[0].FontName);
                Assert.InRange(words.Single(w => w.Text == "Here").BoundingBox.Top, 745, 760);
                // Words whose top is at or below 730 form the list, with bullets and items
                // alternating.
                Word[] list = words.Where(w => w.BoundingBox.Top <= 730).ToArray();
                Assert.Equal(new[] { "•", "This", "•", "is", "•", "a", "•", "bullet", "•", "list" }, list.Select(w => w.Text));
                double[] baselines = list.Where(w => w.Text != "•").Select(w => w.Letters[0].StartBaseLine.Y).ToArray();
                Assert.InRange(baselines[0], 705, 730);
                // Descending order plus Distinct equals the original only if the baselines
                // strictly fall, so each item sits on its own, lower line.
                Assert.Equal(baselines.OrderByDescending(y => y).Distinct(), baselines);
                // Every item starts right of the first bullet, so the text is indented past the
                // bullets.
                Assert.All(list.Where(w => w.Text != "•"), w => Assert.True(w.BoundingBox.Left > list[0].BoundingBox.Right));
            }
        }

        [Fact]
        public void GetPageTextShowsTheFirstPageOfSample1LineByLine()
        {
            // Single fails unless exactly one message box was shown.
            string text = Clicks.Click(Form, "btnGetPageText_Click").Single();
            // Lines in the shown text are separated by "\n".
            Assert.StartsWith("Sample One, page 1\nThe quick brown fox jumps over the lazy dog.\n", text);
        }

        [Fact]
        public void ExtractPagesKeepsThePageAndSaysSo()
        {
            Assert.Equal(new[] { "Page(s) successfully extracted." }, Clicks.Click(Form, "btnExtractPages_Click"));
            using (PdfDocument pdf = Output(ExtractedFile))
            {
                Assert.Equal(1, pdf.NumberOfPages);
                Assert.StartsWith("Sample One, page 1", pdf.GetPage(1).Text);
            }
        }

        [Fact]
        public void PrintDocumentPrintsAllPagesOnTheStandInPrinter()
        {
            Assert.Empty(Clicks.Click(Form, "btnPrintDocument_Click"));
            using (PdfDocument pdf = Output("Stand-in Printer.pdf"))
            {
                // The output file is named after the printer that GetPrinterNames reports, and it
                // must hold all three pages.
                Assert.Equal(3, pdf.NumberOfPages);
                Assert.StartsWith("Sample One, page 3", pdf.GetPage(3).Text);
            }
        }

        [Fact]
        public void GetPrinterNamesShowsTheStandInPrinter()
        {
            Assert.Equal(new[] { "Stand-in Printer" }, Clicks.Click(Form, "btnGetPrinterNames_Click"));
        }

        [Fact]
        public void RenderingDrawsTheFirstPageOfSample1ScaledIntoThePictureBox()
        {
            Assert.Empty(Clicks.Click(Form, RenderHandler));
            PictureBox box = Clicks.Field<PictureBox>(Form, "pictureBox1");
            Size image = box.Image.Size;
            // The image may exceed the box by at most one pixel in either direction.
            Assert.True(image.Width <= box.Width + 1 && image.Height <= box.Height + 1, image + " in " + box.Size);
            // The handler rounds the resolution to whole dots per inch: one less is 11 pixels less on 792 points.
            Assert.True(image.Width > box.Width - 11 || image.Height > box.Height - 11, image + " in " + box.Size);
            // The aspect ratio must match 612 by 792 points, about 0.77, to two decimals.
            Assert.Equal(612.0 / 792, (double)image.Width / image.Height, 2);
        }

        [Fact]
        public void NewOptionalContentGroupWritesTwoVisibleGroups()
        {
            Assert.Empty(Clicks.Click(Form, "btnNewOptionalContentGroup_Click"));
            byte[] bytes = File.ReadAllBytes(Path.Combine(Folder, "OptionalContentGroup.pdf"));
            // Each byte maps to one char, so raw PDF syntax can be searched as text whatever the
            // bytes are.
            string file = new string(bytes.Select(b => (char)b).ToArray());
            Assert.Contains("/Name(OCG 1)", file);
            Assert.Contains("/Name(OCG 2)", file);
            // This matches an /ON array of two indirect references, e.g. "/ON[5 0 R 6 0 R]".
            Assert.Matches(@"/ON\[\d+ 0 R \d+ 0 R\]", file);
            using (PdfDocument pdf = PdfDocument.Open(bytes))
            {
                // Each group marks its own content, which holds that group's line alone.
                var layers = pdf.GetPage(1).GetMarkedContents();
                // The name's string form keeps the parentheses of its PDF string.
                Assert.Equal(new[] { "(OCG 1)", "(OCG 2)" }, layers.Select(l => l.Properties.Data["Name"].ToString()));
                // TrimEnd strips any trailing periods before the comparison.
                Assert.Equal(new[] { "This text belongs to OCG 1", "This text belongs to OCG 2" },
                    layers.Select(l => string.Concat(l.Letters.Select(x => x.Value)).TrimEnd('.')));
            }
        }

        [Fact]
        public void OptionalContentGroupCountCountsTheTwoGroups()
        {
            // The group file must exist before counting, and this click's messages are ignored.
            Clicks.Click(Form, "btnNewOptionalContentGroup_Click");
            Assert.Equal(new[] { "2" }, Clicks.Click(Form, "btnOptionalContentGroupCount_Click"));
        }

        [Fact]
        public void NewOutlineAddsTwoBookmarksToSample1()
        {
            Assert.Empty(Clicks.Click(Form, "btnNewOutline_Click"));
            using (PdfDocument pdf = Output("NewOutline.pdf"))
            {
                // TryGetBookmarks returns false when the document has no outline, which fails
                // here.
                Assert.True(pdf.TryGetBookmarks(out var bookmarks));
                Assert.Equal(new[] { "Bookmark 1", "Bookmark 2" }, bookmarks.Roots.Select(b => b.Title));
                Assert.Equal(3, pdf.NumberOfPages);
            }
        }

        [Fact]
        public void OutlineCountCountsTheTwoBookmarks()
        {
            Clicks.Click(Form, "btnNewOutline_Click");
            Assert.Equal(new[] { "2" }, Clicks.Click(Form, "btnOutlineCount_Click"));
        }

        [Fact]
        public void MergeDocumentAppendsSample2ToSample1()
        {
            Assert.Empty(Clicks.Click(Form, "btnMergeDocument_Click"));
            AssertMergedSamples("MergedSamples.pdf");
        }

        [Fact]
        public void MergeFileListWritesBothSamplesInOrder()
        {
            Assert.Empty(Clicks.Click(Form, "btnMergeFileList_Click"));
            AssertMergedSamples("MergeFileListSample.pdf");
        }

        /// <summary>
        /// Five pages are three from Sample One plus two more. Page 3 is Sample One's last page,
        /// and page 4 must not be from Sample One.
        /// </summary>
        void AssertMergedSamples(string fileName)
        {
            using (PdfDocument pdf = Output(fileName))
            {
                Assert.Equal(5, pdf.NumberOfPages);
                Assert.StartsWith("Sample One, page 3", pdf.GetPage(3).Text);
                Assert.DoesNotContain("Sample One", pdf.GetPage(4).Text);
            }
        }

        [Fact]
        public void GetInformationShowsTitleAuthorAndSubject()
        {
            // Three message boxes appear, in this order.
            Assert.Equal(new[] { "Sample One", "Back end samples", "Plain text in three pages" }, Clicks.Click(Form, "btnGetInformation_Click"));
        }

        [Fact]
        public void FindImagesCountsTheTwoDistinctImages()
        {
            // The count arrives as one message box text.
            Assert.Equal(new[] { "2" }, Clicks.Click(Form, "btnFindImages_Click"));
        }
    }

    public class ActiveXFormTests : FormJobs
    {
        /// <summary>
        /// Passing false links no DLL/ into the working folder.
        /// </summary>
        public ActiveXFormTests() : base("004_csharpactivexsample", false, () => new csharp_activex_sample.Form1())
        {
        }

        protected override string DrawTextLine { get { return "Hello world from C# and the ActiveX edition of PDF Library"; } }
        protected override double DrawTextLeft { get { return 100; } }
        protected override string ExtractedFile { get { return "Sample1_extracted.pdf"; } }
        protected override string RenderHandler { get { return "btnDARenderPageToVariant_Click"; } }
    }

    public class DllFormTests : FormJobs
    {
        /// <summary>
        /// Passing true links DLL/ four levels above the working folder.
        /// </summary>
        public DllFormTests() : base("005_csharpdllsample", true, () => new csharp_dll_sample.Form1())
        {
        }

        protected override string DrawTextLine { get { return "Hello world from C# and losLab PDF Library"; } }
        protected override double DrawTextLeft { get { return 80; } }
        protected override string ExtractedFile { get { return "Sample1Extracted.pdf"; } }
        protected override string RenderHandler { get { return "btnDARenderPageToString_Click"; } }

        [Fact]
        public void TheFormOpensWithoutAMessageWhenTheLibraryIsFound()
        {
            // A second form is built inside Messages so that any box its constructor shows is
            // caught. The fixture's form was built outside Messages.
            Assert.Empty(Clicks.Messages(() => new csharp_dll_sample.Form1().Dispose()));
            Assert.Equal("losLab PDF Library", Form.Text);
        }
    }

    /// <summary>
    /// This class does not derive from FormJobs, so each test sets up its own folder. Dispose only
    /// restores the directory.
    /// </summary>
    public class LibraryLookupTests : IDisposable
    {
        readonly string previousFolder = Directory.GetCurrentDirectory();

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previousFolder);
        }

        [Fact]
        public void WithoutTheLibraryTheFormSaysSoAndStillOpens()
        {
            Clicks.EnterWorkingFolder("005_csharpdllsample", false);
            Form form = null;
            // The form is assigned inside the lambda so the box shown by its constructor is
            // captured. The form is still created and must still show.
            Assert.Equal(new[] { "Could not locate the PDF Library DLL!" }, Clicks.Messages(() => form = new csharp_dll_sample.Form1()));
            using (form)
            {
                form.Show();
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ALibraryInTheWorkingFolderIsFoundThere()
        {
            string folder = Clicks.EnterWorkingFolder("005_csharpdllsample", false);
            // IntPtr.Size is 4 in a 32-bit process, so the matching edition is linked straight
            // into the working folder rather than under DLL/.
            Clicks.Link(Path.Combine(Clicks.Repository, "DLL", IntPtr.Size == 4 ? "PDFlibDLL32.dll" : "PDFlibDLL64.dll"), folder);
            Form form = null;
            Assert.Empty(Clicks.Messages(() => form = new csharp_dll_sample.Form1()));
            using (form)
                Assert.Equal(new[] { "Stand-in Printer" }, Clicks.Click(form, "btnGetPrinterNames_Click"));
        }
    }
}

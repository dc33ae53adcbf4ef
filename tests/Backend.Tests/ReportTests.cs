/*
 * Runs the report sample's Main against a Books.mdb copied into a fresh working folder, with the
 * console redirected. The valid database must yield one page per book with fixed positions and
 * fonts. A database missing its ISBN column must print the exception and wait for Enter without
 * writing a PDF.
 */
using System;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using Xunit;

namespace Backend.Tests
{
    public class ReportTests
    {
        const string Program = "Generate_PDF_report_from_Microsoft_Access.Program";

        /// <summary>Runs 002's Main on the database given as .\Books.mdb; returns what it printed.</summary>
        static string Run(string database, string folder, StringReader input)
        {
            // File.Copy refuses an existing target, so each Run needs a new folder.
            File.Copy(database, Path.Combine(folder, "Books.mdb"));
            // The console is shared by every test in the process, so both streams are saved and
            // then restored in finally, even when Main throws.
            TextWriter previousOut = Console.Out;
            TextReader previousIn = Console.In;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(input);
            try
            {
                Programs.RunMain("GeneratePDFreport", Program, folder);
            }
            finally
            {
                Console.SetOut(previousOut);
                Console.SetIn(previousIn);
            }
            return output.ToString();
        }

        /// <summary>
        /// First throws when no word has exactly this text, which fails the calling test.
        /// </summary>
        static Word Line(Page page, string start)
        {
            return page.GetWords().First(w => w.Text == start);
        }

        [Fact]
        public void MainWritesEachBookOnItsOwnPageOfBooksPdf()
        {
            string folder = Programs.NewWorkingFolder();
            // Empty output means Main printed no exception.
            Assert.Equal("", Run(Path.Combine(Programs.Repository, "002_GeneratePDFreportfromMicrosoftAc", "Books.mdb"), folder, new StringReader("")));

            using (PdfDocument pdf = PdfDocument.Open(Path.Combine(folder, "Books.pdf")))
            {
                // Three books, and no empty page after the last one.
                Assert.Equal(3, pdf.NumberOfPages);
                Assert.StartsWith("Book Title:  Reports from Databases", pdf.GetPage(3).Text);
                Page page = pdf.GetPage(2);
                Assert.StartsWith("Book Title:  Tables and Layout in Print", page.Text);
                // The first row's double literals make the tuple's number fields double, so the
                // int literals in later rows widen to match.
                var expected = new[]
                {
                    ("Book", 200.0, 750.0, "Times-Roman", 20.0),
                    ("Author:", 40, 710, "Courier", 16),
                    ("Price:", 400, 710, "Courier-BoldOblique", 16),
                    ("Publisher:", 40, 690, "Courier-BoldOblique", 16),
                    ("ISBN:", 40, 670, "Courier-BoldOblique", 16),
                };
                foreach (var (word, x, y, font, size) in expected)
                {
                    Letter first = Line(page, word).Letters[0];
                    Assert.Equal((x, y), (first.StartBaseLine.X, first.StartBaseLine.Y));
                    Assert.Equal((font, size), (first.FontName, first.FontSize));
                }
                string text = string.Join(" ", page.GetWords().Select(w => w.Text));
                // GetWords splits on spacing, so the two spaces after "Title:" become one in the
                // joined text.
                Assert.Equal("Book Title: Tables and Layout in Print Author: Samuel Okafor Price: 24.5$ Publisher: Harbour Books ISBN: 978-0-00-000002-8", text);
            }
        }

        [Fact]
        public void ABooksTableWithoutISBNPrintsTheExceptionAndWaitsForEnter()
        {
            string folder = Programs.NewWorkingFolder();
            StringReader enter = new StringReader("\n");
            string printed = Run(Path.Combine(AppContext.BaseDirectory, "BooksWithoutISBN", "Books.mdb"), folder, enter);

            // The printed text opens with the exception's type and message, and the message here
            // is the missing column's name.
            Assert.StartsWith("System.IndexOutOfRangeException: ISBN", printed);
            // Peek returns -1 only once the newline has been read, which shows Main waited for
            // Enter.
            Assert.Equal(-1, enter.Peek());
            Assert.False(File.Exists(Path.Combine(folder, "Books.pdf")));
        }
    }
}

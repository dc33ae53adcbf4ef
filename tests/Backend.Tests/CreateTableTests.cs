/*
 * Runs the CreateTable sample's Main in a fresh working folder, then opens the CreateTable.pdf it
 * wrote with PdfPig and reads the table back from its one page. The checks cover page size, where
 * each word sits and in what font, and the table's filled and stroked paths. Words are looked up
 * by their text, so ToDictionary throws and fails the test if any word text occurs twice on the
 * page.
 */
using System.IO;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using Xunit;

namespace Backend.Tests
{
    public class CreateTableTests
    {
        [Fact]
        public void MainDrawsTheTwoByFourTableIntoCreateTablePdf()
        {
            string folder = Programs.NewWorkingFolder();
            Programs.RunMain("CreateTable", "CreateTable.Program", folder);

            using (PdfDocument pdf = PdfDocument.Open(Path.Combine(folder, "CreateTable.pdf")))
            {
                Page page = pdf.GetPage(1);
                Assert.Equal(1, pdf.NumberOfPages);
                Assert.Equal(595, page.Width);
                Assert.Equal(842, page.Height);
                var words = page.GetWords().ToDictionary(w => w.Text);
                // Column n spans 80 + 100 (n - 1) to 80 + 100 n, row 1 y 670-700, row 2 y 640-670.
                string[] headers = { "Dog", "Cat", "Chicken", "Cow" };
                for (int column = 0; column < 4; column++)
                {
                    Word header = words[headers[column]];
                    // A header may start up to 10 points right of its column's left edge. For
                    // column index 2 ("Chicken") that is 80 + 200 = 280 to 290.
                    Assert.InRange(header.BoundingBox.Left, 80 + 100 * column, 80 + 100 * column + 10);
                    Assert.InRange(header.BoundingBox.Bottom, 670, 700);
                    Assert.Equal("Helvetica-Bold", header.Letters[0].FontName);
                }
                // Alignment 4 centres the text vertically: "Cat" has no descender, so its box centre is the cell's.
                Assert.InRange(words["Cat"].BoundingBox.Centroid.Y, 683, 687);
                // "bone" lies above "meat" yet below row 1's lower edge at 670, so the two words
                // sit on separate lines inside row 2.
                Assert.InRange(words["bone"].BoundingBox.Bottom, words["meat"].BoundingBox.Top, 670);
                Assert.InRange(words["meat"].BoundingBox.Bottom, 640, 655);
                Assert.Equal("Helvetica-Bold", words["fish"].Letters[0].FontName);
                Assert.Equal("Helvetica", words["rice"].Letters[0].FontName);
                Assert.Equal("Helvetica-Bold", words["worm"].Letters[0].FontName);
                // The fourth column starts at 80 + 300 = 380, so "oat" is placed in that column.
                Assert.InRange(words["oat"].BoundingBox.Left, 380, 390);

                var paths = page.Paths;
                // ToRGBValues yields a tuple compared by value, so only fills of exactly (1, 0, 0)
                // count.
                Assert.Equal(4, paths.Count(p => p.IsFilled && p.FillColor.ToRGBValues() == (1, 0, 0)));
                var borders = paths.Where(p => p.IsStroked).ToList();
                Assert.Equal(8, borders.Count);
                Assert.All(borders, p => Assert.Equal((0, 0.8, 0), p.StrokeColor.ToRGBValues()));
                // This overload rounds both values to 3 decimals before comparing.
                Assert.All(borders, p => Assert.Equal(0.1, p.LineWidth, 3));
            }
        }
    }
}

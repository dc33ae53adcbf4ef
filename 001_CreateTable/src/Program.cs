using System;
using PDFlibAX;

namespace CreateTable
{
    class Program
    {
        static void Main(string[] args)
        {
            String outFile = "CreateTable.pdf";

            String pageSize = "A4";

            PDFlibrary p = new PDFlibraryClass();
            p.SetPageSize(pageSize);

            int handle = p.CreateTable(2, 4);

            // Sets cell border color
            p.SetTableBorderColor(handle, 0, 0, 0.8, 0);

            // Sets cell border width
            p.SetTableBorderWidth(handle, 0, 0.1);

            // Sets row height and column width
            p.SetTableRowHeight(handle, 1, 2, 30);
            p.SetTableColumnWidth(handle, 1, 4, 100);

            // Sets background color of cells (1, 1) - (1, 4)
            p.SetTableCellBackgroundColor(handle, 1, 1, 1, 4, 1, 0, 0);

            // Sets alignment of cells (1, 1) - (2, 4)
            p.SetTableCellAlignment(handle, 1, 1, 2, 4, 4);

            // Input string to table
            // Markup tag is applicable to string
            p.SetTableCellContent(handle, 1, 1, "<b>Dog</b>");
            p.SetTableCellContent(handle, 1, 2, "<b>Cat</b>");
            p.SetTableCellContent(handle, 1, 3, "<b>Chicken</b>");
            p.SetTableCellContent(handle, 1, 4, "<b>Cow</b>");
            p.SetTableCellContent(handle, 2, 1, "bone<br>meat");
            p.SetTableCellContent(handle, 2, 2, "rice<br><b>fish</b>");
            p.SetTableCellContent(handle, 2, 3, "<b>worm</b><br>wheat");
            p.SetTableCellContent(handle, 2, 4, "grass<br>oat");

            // Draws table at (80, 700) with a width of 400.
            double result = p.DrawTableRows(handle, 80, 700, 400, 1, 0);
            p.SaveToFile(outFile);

            if (result == 0)
            {
                Console.WriteLine("Could not create table!");
            }
        }
    }
}

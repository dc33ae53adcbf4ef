/*
 * Tables of the engine stand-in: rows and columns numbered from 1, colours from 0 to 1, cell
 * content in markup with <b> and <br>, cell alignment 1-9 read like a keypad from the top
 * (1 top-left, 4 middle-left, 9 bottom-right).
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PDFlibAX
{
    public partial class PDFlibraryClass
    {
        /// <summary>
        /// Holds tables per instance, each with row heights (0 until set), column widths (100 to
        /// start), one border colour and width and a grid of cells with markup content, an optional
        /// background and an alignment. The setters check the table ID and 1-based ranges through
        /// InRange and ForCells and return 1 or 0, and the border setters take only border item 0.
        /// DrawTableRows lays each cell out with Layout without wrapping, makes rows with no set
        /// height as high as their tallest cell plus padding, and scales the columns to the given
        /// width. It then passes one saved-state block of background fills, cell text and borders
        /// to Draw on the selected page, with CellText placing each cell's lines by its alignment.
        /// </summary>
        class Cell
        {
            public string Content = "";
            public double[] Background;
            public int Alignment = 1;
        }

        class Table
        {
            public double[] Heights;
            public double[] Widths;
            public double[] BorderColor = { 0, 0, 0 };
            public double BorderWidth = 1;
            public Cell[,] Cells;
        }

        const double CellPadding = 2;

        readonly Dictionary<int, Table> tables = new Dictionary<int, Table>();

        public int CreateTable(int rowCount, int columnCount)
        {
            if (rowCount < 1 || columnCount < 1)
                return 0;
            Table table = new Table { Heights = new double[rowCount], Widths = new double[columnCount], Cells = new Cell[rowCount, columnCount] };
            for (int column = 0; column < columnCount; column++)
                table.Widths[column] = 100;
            for (int row = 0; row < rowCount; row++)
                for (int column = 0; column < columnCount; column++)
                    table.Cells[row, column] = new Cell();
            tables[tables.Count + 1] = table;
            return tables.Count;
        }

        /// <summary>Border item 0 stands for all borders of the table.</summary>
        public int SetTableBorderColor(int tableID, int borderItem, double red, double green, double blue)
        {
            Table table;
            if (!tables.TryGetValue(tableID, out table) || borderItem != 0)
                return 0;
            table.BorderColor = new[] { red, green, blue };
            return 1;
        }

        public int SetTableBorderWidth(int tableID, int borderItem, double borderWidth)
        {
            Table table;
            if (!tables.TryGetValue(tableID, out table) || borderItem != 0)
                return 0;
            table.BorderWidth = borderWidth;
            return 1;
        }

        public int SetTableRowHeight(int tableID, int firstRow, int lastRow, double newHeight)
        {
            Table table;
            if (!tables.TryGetValue(tableID, out table) || !InRange(firstRow, lastRow, table.Heights.Length))
                return 0;
            for (int row = firstRow; row <= lastRow; row++)
                table.Heights[row - 1] = newHeight;
            return 1;
        }

        public int SetTableColumnWidth(int tableID, int firstColumn, int lastColumn, double newWidth)
        {
            Table table;
            if (!tables.TryGetValue(tableID, out table) || !InRange(firstColumn, lastColumn, table.Widths.Length))
                return 0;
            for (int column = firstColumn; column <= lastColumn; column++)
                table.Widths[column - 1] = newWidth;
            return 1;
        }

        public int SetTableCellBackgroundColor(int tableID, int firstRow, int firstColumn, int lastRow, int lastColumn, double red, double green, double blue)
        {
            return ForCells(tableID, firstRow, firstColumn, lastRow, lastColumn, cell => cell.Background = new[] { red, green, blue });
        }

        public int SetTableCellAlignment(int tableID, int firstRow, int firstColumn, int lastRow, int lastColumn, int newCellAlignment)
        {
            if (newCellAlignment < 1 || newCellAlignment > 9)
                return 0;
            return ForCells(tableID, firstRow, firstColumn, lastRow, lastColumn, cell => cell.Alignment = newCellAlignment);
        }

        public int SetTableCellContent(int tableID, int rowNumber, int columnNumber, string htmlText)
        {
            return ForCells(tableID, rowNumber, columnNumber, rowNumber, columnNumber, cell => cell.Content = htmlText ?? "");
        }

        /// <summary>
        /// Draws rows firstRow to lastRow (0: to the last row) with the top-left corner at left,
        /// top and the column widths shared out over width in proportion; a row without a set
        /// height is as high as its content. Returns the height drawn, 0 when nothing was drawn.
        /// </summary>
        public double DrawTableRows(int tableID, double left, double top, double width, int firstRow, int lastRow)
        {
            Table table;
            Document document = Selected;
            if (!tables.TryGetValue(tableID, out table) || document == null)
                return 0;
            int rows = table.Heights.Length, columns = table.Widths.Length;
            if (lastRow == 0)
                lastRow = rows;
            if (!InRange(firstRow, lastRow, rows))
                return 0;
            double totalWidth = 0;
            foreach (double columnWidth in table.Widths)
                totalWidth += columnWidth;
            StringBuilder fills = new StringBuilder(), texts = new StringBuilder(), borders = new StringBuilder();
            borders.Append(N(table.BorderWidth) + " w " + Color(table.BorderColor) + " RG\n");
            double y = Y(top);
            for (int row = firstRow - 1; row < lastRow; row++)
            {
                List<Line>[] contents = new List<Line>[columns];
                double height = table.Heights[row];
                for (int column = 0; column < columns; column++)
                {
                    contents[column] = Layout(table.Cells[row, column].Content, 0);
                    height = Math.Max(height, table.Heights[row] > 0 ? 0 : contents[column].Count * LineHeight + 2 * CellPadding);
                }
                double x = left;
                for (int column = 0; column < columns; column++)
                {
                    Cell cell = table.Cells[row, column];
                    double cellWidth = totalWidth > 0 ? table.Widths[column] * width / totalWidth : width / columns;
                    string box = N(x) + " " + N(y - height) + " " + N(cellWidth) + " " + N(height) + " re";
                    if (cell.Background != null)
                        fills.Append(Color(cell.Background) + " rg " + box + " f\n");
                    borders.Append(box + " S\n");
                    texts.Append(CellText(document, cell.Alignment, contents[column], x, y, cellWidth, height));
                    x += cellWidth;
                }
                y -= height;
            }
            Draw(document, "q\n" + fills + "0 g\n" + texts + borders + "Q\n");
            return Y(top) - y;
        }

        /// <summary>The lines of a cell placed by the alignment: (a - 1) % 3 across, (a - 1) / 3 down.</summary>
        string CellText(Document document, int alignment, List<Line> lines, double left, double top, double width, double height)
        {
            double blockHeight = lines.Count * LineHeight;
            double blockTop = top - CellPadding - ((alignment - 1) / 3) * (height - 2 * CellPadding - blockHeight) / 2;
            StringBuilder operators = new StringBuilder();
            for (int i = 0; i < lines.Count; i++)
            {
                double x = left + CellPadding + ((alignment - 1) % 3) * (width - 2 * CellPadding - lines[i].Width) / 2;
                double baseline = blockTop - (i + 1) * LineHeight + textSize / 4;
                operators.Append(LineOperators(document, lines[i], x, baseline));
            }
            return operators.ToString();
        }

        int ForCells(int tableID, int firstRow, int firstColumn, int lastRow, int lastColumn, Action<Cell> change)
        {
            Table table;
            if (!tables.TryGetValue(tableID, out table)
                || !InRange(firstRow, lastRow, table.Heights.Length) || !InRange(firstColumn, lastColumn, table.Widths.Length))
                return 0;
            for (int row = firstRow; row <= lastRow; row++)
                for (int column = firstColumn; column <= lastColumn; column++)
                    change(table.Cells[row - 1, column - 1]);
            return 1;
        }

        static bool InRange(int first, int last, int count)
        {
            return first >= 1 && first <= last && last <= count;
        }

        static string Color(double[] rgb)
        {
            return N(rgb[0]) + " " + N(rgb[1]) + " " + N(rgb[2]);
        }
    }
}

/*
 * Stand-in for the ActiveX edition's interop assembly: the interface that 001 and 004 program
 * against. PDFlibraryClass is its one implementation and the PDF engine of the whole project.
 */
namespace PDFlibAX
{
    public interface PDFlibrary
    {
        int SetPageSize(string pageSize);
        int CreateTable(int rowCount, int columnCount);
        int SetTableBorderColor(int tableID, int borderItem, double red, double green, double blue);
        int SetTableBorderWidth(int tableID, int borderItem, double borderWidth);
        int SetTableRowHeight(int tableID, int firstRow, int lastRow, double newHeight);
        int SetTableColumnWidth(int tableID, int firstColumn, int lastColumn, double newWidth);
        int SetTableCellBackgroundColor(int tableID, int firstRow, int firstColumn, int lastRow, int lastColumn, double red, double green, double blue);
        int SetTableCellAlignment(int tableID, int firstRow, int firstColumn, int lastRow, int lastColumn, int newCellAlignment);
        int SetTableCellContent(int tableID, int rowNumber, int columnNumber, string htmlText);
        double DrawTableRows(int tableID, double left, double top, double width, int firstRow, int lastRow);
        int SaveToFile(string fileName);
    }
}

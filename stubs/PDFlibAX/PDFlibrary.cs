/*
 * Stand-in for the ActiveX edition's interop assembly: the interface that 001 and 004 program
 * against. PDFlibraryClass is its one implementation and the PDF engine of the whole project.
 */
namespace PDFlibAX
{
    public interface PDFlibrary
    {
        int NewDocument();
        int LoadFromFile(string fileName, string password);
        int SelectDocument(int documentID);
        int SelectedDocument();
        int RemoveDocument(int documentID);
        int SaveToFile(string fileName);
        int SetPageSize(string pageSize);
        int SelectPage(int pageNumber);
        int PageCount();
        double PageHeight();
        int SetOrigin(int origin);
        int DrawText(double left, double top, string text);
        int DrawHTMLText(double left, double top, double width, string htmlText);
        int CreateTable(int rowCount, int columnCount);
        int SetTableBorderColor(int tableID, int borderItem, double red, double green, double blue);
        int SetTableBorderWidth(int tableID, int borderItem, double borderWidth);
        int SetTableRowHeight(int tableID, int firstRow, int lastRow, double newHeight);
        int SetTableColumnWidth(int tableID, int firstColumn, int lastColumn, double newWidth);
        int SetTableCellBackgroundColor(int tableID, int firstRow, int firstColumn, int lastRow, int lastColumn, double red, double green, double blue);
        int SetTableCellAlignment(int tableID, int firstRow, int firstColumn, int lastRow, int lastColumn, int newCellAlignment);
        int SetTableCellContent(int tableID, int rowNumber, int columnNumber, string htmlText);
        double DrawTableRows(int tableID, double left, double top, double width, int firstRow, int lastRow);
        string GetPageText(int extractOptions);
        int ExtractPages(int startPage, int endPage);
        string GetPrinterNames();
        string GetDefaultPrinterName();
        int PrintOptions(int pageScaling, int autoRotateCenter, string title);
        int PrintDocument(string printerName, int startPage, int endPage, int options);
        int DAOpenFile(string inputFileName, string password);
        int DAFindPage(int fileHandle, int page);
        double DAGetPageWidth(int fileHandle, int pageRef);
        double DAGetPageHeight(int fileHandle, int pageRef);
        object DARenderPageToVariant(int fileHandle, int pageRef, int options, double dpi);
        int DACloseFile(int fileHandle);
        int NewOptionalContentGroup(string groupName);
        int NewContentStream();
        int SelectContentStream(int contentStreamIndex);
        int SetContentStreamOptional(int optionalContentGroupID);
        int SetOptionalContentGroupVisible(int optionalContentGroupID, int visible);
        int OptionalContentGroupCount();
        int NewOutline(int parent, string title, int destPage, double destPosition);
        int OutlineCount();
        int MergeDocument(int documentID);
        int AddToFileList(string listName, string fileName);
        int MergeFileList(string listName, string outputFileName);
        string GetInformation(int key);
        int FindImages();
    }
}

/*
 * The public face of the DLL edition: each method forwards to the function of the same name in
 * the native library, for the library instance that this object was given when it was made.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFlibDLL {
    /// <summary>
    /// Holds one DLL wrapper and one native instance ID. Every forwarding method passes that ID as
    /// the first argument, and text and byte results, which arrive as pointers, are turned into
    /// .NET values here.
    /// </summary>
    public class PDFlibrary {
        /// <summary>
        /// Its dllHandle is what LibraryLoaded tests.
        /// </summary>
        DLL dll;
        /// <summary>
        /// Stays at the default 0 when the library did not load, because the constructor sets it
        /// only after LibraryLoaded returns true.
        /// </summary>
        int instanceID;

        /// <summary>
        /// Loads the native library; when it loaded, takes an instance of it that is released at
        /// process exit.
        /// </summary>
        public PDFlibrary(string dllFileName) {
            dll = new DLL(dllFileName);
            // Only a loaded library can create an instance; when loading failed, nothing is
            // created or registered.
            if (LibraryLoaded()) {
                instanceID = dll.PDFlibCreateLibrary();
                // Registered after creation so that the real ID is passed; ShutDown then calls
                // PDFlibReleaseLibrary for it when the process exits.
                dll.RegisterForShutdown(instanceID);
            }
        }

        public bool LibraryLoaded() {
            // A zero handle counts as not loaded.
            return dll.dllHandle != IntPtr.Zero;
        }


        public int NewDocument() {
            return dll.PDFlibNewDocument(instanceID);
        }

        public int NewPage() {
            return dll.PDFlibNewPage(instanceID);
        }

        public int SaveToFile(string fileName) {
            return dll.PDFlibSaveToFile(instanceID, fileName);
        }

        public int AddStandardFont(int standardFontID) {
            return dll.PDFlibAddStandardFont(instanceID, standardFontID);
        }

        public int SelectFont(int fontID) {
            return dll.PDFlibSelectFont(instanceID, fontID);
        }

        public string FontName() {
            // PtrToStringUni reads UTF-16 up to the first null character; a null pointer gives a
            // null string, not an exception.
            return Marshal.PtrToStringUni(dll.PDFlibFontName(instanceID));
        }

        public int SetTextSize(double newTextSize) {
            return dll.PDFlibSetTextSize(instanceID, newTextSize);
        }

        public int DrawText(double left, double top, string text) {
            return dll.PDFlibDrawText(instanceID, left, top, text);
        }

        public int SetOrigin(int origin) {
            return dll.PDFlibSetOrigin(instanceID, origin);
        }

        public int DrawHTMLText(double left, double top, double width, string htmlText) {
            return dll.PDFlibDrawHTMLText(instanceID, left, top, width, htmlText);
        }

        public int RemoveDocument(int documentID) {
            return dll.PDFlibRemoveDocument(instanceID, documentID);
        }

        public int LoadFromFile(string fileName, string password) {
            return dll.PDFlibLoadFromFile(instanceID, fileName, password);
        }

        public int SelectPage(int pageNumber) {
            return dll.PDFlibSelectPage(instanceID, pageNumber);
        }

        public string GetPageText(int extractOptions) {
            // Converted the same way as FontName, so the caller gets null if the native side
            // returns a null pointer.
            return Marshal.PtrToStringUni(dll.PDFlibGetPageText(instanceID, extractOptions));
        }

        public int ExtractPages(int startPage, int endPage) {
            return dll.PDFlibExtractPages(instanceID, startPage, endPage);
        }

        public string GetDefaultPrinterName() {
            return Marshal.PtrToStringUni(dll.PDFlibGetDefaultPrinterName(instanceID));
        }

        public int PageCount() {
            return dll.PDFlibPageCount(instanceID);
        }

        public int PrintOptions(int pageScaling, int autoRotateCenter, string title) {
            return dll.PDFlibPrintOptions(instanceID, pageScaling, autoRotateCenter, title);
        }

        public int PrintDocument(string printerName, int startPage, int endPage, int options) {
            return dll.PDFlibPrintDocument(instanceID, printerName, startPage, endPage, options);
        }

        public string GetPrinterNames() {
            return Marshal.PtrToStringUni(dll.PDFlibGetPrinterNames(instanceID));
        }

        public int DAOpenFile(string inputFileName, string password) {
            return dll.PDFlibDAOpenFile(instanceID, inputFileName, password);
        }

        public int DAFindPage(int fileHandle, int page) {
            return dll.PDFlibDAFindPage(instanceID, fileHandle, page);
        }

        public double DAGetPageHeight(int fileHandle, int pageRef) {
            return dll.PDFlibDAGetPageHeight(instanceID, fileHandle, pageRef);
        }

        public double DAGetPageWidth(int fileHandle, int pageRef) {
            return dll.PDFlibDAGetPageWidth(instanceID, fileHandle, pageRef);
        }

        public byte[] DARenderPageToString(int fileHandle, int pageRef, int options, double dpi) {
            // The render must come first, because PDFlibAnsiStringResultLength is called
            // afterwards to get the length of this result.
            IntPtr result = dll.PDFlibDARenderPageToString(instanceID, fileHandle, pageRef, options, dpi);
            // Example: if the length call returns 4096, a 4096-byte array is made and filled from
            // result; a length of 0 gives an empty array.
            byte[] bytes = new byte[dll.PDFlibAnsiStringResultLength(instanceID)];
            // The bytes are copied, so the returned array no longer depends on the native buffer.
            Marshal.Copy(result, bytes, 0, bytes.Length);
            return bytes;
        }

        public int DACloseFile(int fileHandle) {
            return dll.PDFlibDACloseFile(instanceID, fileHandle);
        }

        public int NewOptionalContentGroup(string groupName) {
            return dll.PDFlibNewOptionalContentGroup(instanceID, groupName);
        }

        public int NewContentStream() {
            return dll.PDFlibNewContentStream(instanceID);
        }

        public int SelectContentStream(int contentStreamIndex) {
            return dll.PDFlibSelectContentStream(instanceID, contentStreamIndex);
        }

        public int SetContentStreamOptional(int optionalContentGroupID) {
            return dll.PDFlibSetContentStreamOptional(instanceID, optionalContentGroupID);
        }

        public int SetOptionalContentGroupVisible(int optionalContentGroupID, int visible) {
            return dll.PDFlibSetOptionalContentGroupVisible(instanceID, optionalContentGroupID, visible);
        }

        public int OptionalContentGroupCount() {
            return dll.PDFlibOptionalContentGroupCount(instanceID);
        }

        public int SelectDocument(int documentID) {
            return dll.PDFlibSelectDocument(instanceID, documentID);
        }

        public int SelectedDocument() {
            return dll.PDFlibSelectedDocument(instanceID);
        }

        public double PageHeight() {
            return dll.PDFlibPageHeight(instanceID);
        }

        public int NewOutline(int parent, string title, int destPage, double destPosition) {
            return dll.PDFlibNewOutline(instanceID, parent, title, destPage, destPosition);
        }

        public int OutlineCount() {
            return dll.PDFlibOutlineCount(instanceID);
        }

        public int MergeDocument(int documentID) {
            return dll.PDFlibMergeDocument(instanceID, documentID);
        }

        public int AddToFileList(string listName, string fileName) {
            return dll.PDFlibAddToFileList(instanceID, listName, fileName);
        }

        public int MergeFileList(string listName, string outputFileName) {
            return dll.PDFlibMergeFileList(instanceID, listName, outputFileName);
        }

        public string GetInformation(int key) {
            // Same conversion as FontName: the pointer is read as UTF-16 text up to its null
            // character.
            return Marshal.PtrToStringUni(dll.PDFlibGetInformation(instanceID, key));
        }

        public int FindImages() {
            return dll.PDFlibFindImages(instanceID);
        }
    }
}

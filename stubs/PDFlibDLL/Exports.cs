/*
 * Stand-in for the DLL edition's native library: exports the DL functions that PDFlibDLL's
 * PDFlibrary calls, each forwarding to the PDFlibraryClass engine of the instance it names.
 * Strings come in as UTF-16 pointers; a string result is a UTF-16 buffer and a byte result a
 * buffer whose length DLAnsiStringResultLength gives, both owned by the instance until its next
 * such result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using PDFlibAX;

namespace PDFlibDLLNative
{
    /// <summary>
    /// Keeps one PDFlibraryClass per instance ID in a static dictionary guarded by a lock, filled
    /// by DLCreateLibrary and emptied by DLReleaseLibrary, which also frees that instance's last
    /// result buffer. Each other DL function looks its instance up through Find, turns its UTF-16
    /// pointers into strings and forwards to the engine method of the same name. The Result
    /// overloads free the instance's previous buffer before allocating the new one, so a caller has
    /// to copy a result before making its next string or byte call on the same instance.
    /// DLAnsiStringResultLength reports the length of the last result, counted in characters for a
    /// string and in bytes for a byte buffer such as the one DLDARenderPageToString returns.
    /// </summary>
    public static unsafe class Exports
    {
        class Instance
        {
            public PDFlibraryClass Library = new PDFlibraryClass();
            public IntPtr Result;
            public int ResultLength;
        }

        static readonly Dictionary<int, Instance> instances = new Dictionary<int, Instance>();
        static int lastInstanceID;

        [UnmanagedCallersOnly(EntryPoint = "DLCreateLibrary")]
        public static int CreateLibrary()
        {
            lock (instances)
            {
                instances[++lastInstanceID] = new Instance();
                return lastInstanceID;
            }
        }

        [UnmanagedCallersOnly(EntryPoint = "DLReleaseLibrary")]
        public static int ReleaseLibrary(int instanceID)
        {
            lock (instances)
            {
                Instance instance;
                if (!instances.TryGetValue(instanceID, out instance))
                    return 0;
                Marshal.FreeHGlobal(instance.Result);
                instances.Remove(instanceID);
                return 1;
            }
        }

        [UnmanagedCallersOnly(EntryPoint = "DLAnsiStringResultLength")]
        public static int AnsiStringResultLength(int instanceID)
        {
            return Find(instanceID).ResultLength;
        }

        static Instance Find(int instanceID)
        {
            lock (instances)
                return instances[instanceID];
        }

        static PDFlibraryClass Library(int instanceID)
        {
            return Find(instanceID).Library;
        }

        static IntPtr Result(int instanceID, string text)
        {
            Instance instance = Find(instanceID);
            Marshal.FreeHGlobal(instance.Result);
            instance.Result = Marshal.StringToHGlobalUni(text);
            instance.ResultLength = text.Length;
            return instance.Result;
        }

        static IntPtr Result(int instanceID, byte[] bytes)
        {
            Instance instance = Find(instanceID);
            Marshal.FreeHGlobal(instance.Result);
            instance.Result = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, instance.Result, bytes.Length);
            instance.ResultLength = bytes.Length;
            return instance.Result;
        }


        [UnmanagedCallersOnly(EntryPoint = "DLNewDocument")]
        public static int NewDocument(int instanceID)
        {
            return Library(instanceID).NewDocument();
        }

        [UnmanagedCallersOnly(EntryPoint = "DLNewPage")]
        public static int NewPage(int instanceID)
        {
            return Library(instanceID).NewPage();
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSaveToFile")]
        public static int SaveToFile(int instanceID, char* fileName)
        {
            return Library(instanceID).SaveToFile(new string(fileName));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLAddStandardFont")]
        public static int AddStandardFont(int instanceID, int standardFontID)
        {
            return Library(instanceID).AddStandardFont(standardFontID);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSelectFont")]
        public static int SelectFont(int instanceID, int fontID)
        {
            return Library(instanceID).SelectFont(fontID);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLFontName")]
        public static IntPtr FontName(int instanceID)
        {
            return Result(instanceID, Library(instanceID).FontName());
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSetTextSize")]
        public static int SetTextSize(int instanceID, double newTextSize)
        {
            return Library(instanceID).SetTextSize(newTextSize);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLDrawText")]
        public static int DrawText(int instanceID, double left, double top, char* text)
        {
            return Library(instanceID).DrawText(left, top, new string(text));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSetOrigin")]
        public static int SetOrigin(int instanceID, int origin)
        {
            return Library(instanceID).SetOrigin(origin);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLDrawHTMLText")]
        public static int DrawHTMLText(int instanceID, double left, double top, double width, char* htmlText)
        {
            return Library(instanceID).DrawHTMLText(left, top, width, new string(htmlText));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLRemoveDocument")]
        public static int RemoveDocument(int instanceID, int documentID)
        {
            return Library(instanceID).RemoveDocument(documentID);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLLoadFromFile")]
        public static int LoadFromFile(int instanceID, char* fileName, char* password)
        {
            return Library(instanceID).LoadFromFile(new string(fileName), new string(password));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSelectPage")]
        public static int SelectPage(int instanceID, int pageNumber)
        {
            return Library(instanceID).SelectPage(pageNumber);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLGetPageText")]
        public static IntPtr GetPageText(int instanceID, int extractOptions)
        {
            return Result(instanceID, Library(instanceID).GetPageText(extractOptions));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLExtractPages")]
        public static int ExtractPages(int instanceID, int startPage, int endPage)
        {
            return Library(instanceID).ExtractPages(startPage, endPage);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLGetDefaultPrinterName")]
        public static IntPtr GetDefaultPrinterName(int instanceID)
        {
            return Result(instanceID, Library(instanceID).GetDefaultPrinterName());
        }

        [UnmanagedCallersOnly(EntryPoint = "DLPageCount")]
        public static int PageCount(int instanceID)
        {
            return Library(instanceID).PageCount();
        }

        [UnmanagedCallersOnly(EntryPoint = "DLPrintOptions")]
        public static int PrintOptions(int instanceID, int pageScaling, int autoRotateCenter, char* title)
        {
            return Library(instanceID).PrintOptions(pageScaling, autoRotateCenter, new string(title));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLPrintDocument")]
        public static int PrintDocument(int instanceID, char* printerName, int startPage, int endPage, int options)
        {
            return Library(instanceID).PrintDocument(new string(printerName), startPage, endPage, options);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLGetPrinterNames")]
        public static IntPtr GetPrinterNames(int instanceID)
        {
            return Result(instanceID, Library(instanceID).GetPrinterNames());
        }

        [UnmanagedCallersOnly(EntryPoint = "DLDAOpenFile")]
        public static int DAOpenFile(int instanceID, char* inputFileName, char* password)
        {
            return Library(instanceID).DAOpenFile(new string(inputFileName), new string(password));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLDAFindPage")]
        public static int DAFindPage(int instanceID, int fileHandle, int page)
        {
            return Library(instanceID).DAFindPage(fileHandle, page);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLDAGetPageHeight")]
        public static double DAGetPageHeight(int instanceID, int fileHandle, int pageRef)
        {
            return Library(instanceID).DAGetPageHeight(fileHandle, pageRef);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLDAGetPageWidth")]
        public static double DAGetPageWidth(int instanceID, int fileHandle, int pageRef)
        {
            return Library(instanceID).DAGetPageWidth(fileHandle, pageRef);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLDARenderPageToString")]
        public static IntPtr DARenderPageToString(int instanceID, int fileHandle, int pageRef, int options, double dpi)
        {
            return Result(instanceID, (byte[])Library(instanceID).DARenderPageToVariant(fileHandle, pageRef, options, dpi));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLDACloseFile")]
        public static int DACloseFile(int instanceID, int fileHandle)
        {
            return Library(instanceID).DACloseFile(fileHandle);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLNewOptionalContentGroup")]
        public static int NewOptionalContentGroup(int instanceID, char* groupName)
        {
            return Library(instanceID).NewOptionalContentGroup(new string(groupName));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLNewContentStream")]
        public static int NewContentStream(int instanceID)
        {
            return Library(instanceID).NewContentStream();
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSelectContentStream")]
        public static int SelectContentStream(int instanceID, int contentStreamIndex)
        {
            return Library(instanceID).SelectContentStream(contentStreamIndex);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSetContentStreamOptional")]
        public static int SetContentStreamOptional(int instanceID, int optionalContentGroupID)
        {
            return Library(instanceID).SetContentStreamOptional(optionalContentGroupID);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSetOptionalContentGroupVisible")]
        public static int SetOptionalContentGroupVisible(int instanceID, int optionalContentGroupID, int visible)
        {
            return Library(instanceID).SetOptionalContentGroupVisible(optionalContentGroupID, visible);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLOptionalContentGroupCount")]
        public static int OptionalContentGroupCount(int instanceID)
        {
            return Library(instanceID).OptionalContentGroupCount();
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSelectDocument")]
        public static int SelectDocument(int instanceID, int documentID)
        {
            return Library(instanceID).SelectDocument(documentID);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLSelectedDocument")]
        public static int SelectedDocument(int instanceID)
        {
            return Library(instanceID).SelectedDocument();
        }

        [UnmanagedCallersOnly(EntryPoint = "DLPageHeight")]
        public static double PageHeight(int instanceID)
        {
            return Library(instanceID).PageHeight();
        }

        [UnmanagedCallersOnly(EntryPoint = "DLNewOutline")]
        public static int NewOutline(int instanceID, int parent, char* title, int destPage, double destPosition)
        {
            return Library(instanceID).NewOutline(parent, new string(title), destPage, destPosition);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLOutlineCount")]
        public static int OutlineCount(int instanceID)
        {
            return Library(instanceID).OutlineCount();
        }

        [UnmanagedCallersOnly(EntryPoint = "DLMergeDocument")]
        public static int MergeDocument(int instanceID, int documentID)
        {
            return Library(instanceID).MergeDocument(documentID);
        }

        [UnmanagedCallersOnly(EntryPoint = "DLAddToFileList")]
        public static int AddToFileList(int instanceID, char* listName, char* fileName)
        {
            return Library(instanceID).AddToFileList(new string(listName), new string(fileName));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLMergeFileList")]
        public static int MergeFileList(int instanceID, char* listName, char* outputFileName)
        {
            return Library(instanceID).MergeFileList(new string(listName), new string(outputFileName));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLGetInformation")]
        public static IntPtr GetInformation(int instanceID, int key)
        {
            return Result(instanceID, Library(instanceID).GetInformation(key));
        }

        [UnmanagedCallersOnly(EntryPoint = "DLFindImages")]
        public static int FindImages(int instanceID)
        {
            return Library(instanceID).FindImages();
        }
    }
}

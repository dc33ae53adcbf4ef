/*
 * Binds a native library at run time through three kernel32 imports, and holds a large table of
 * public delegate fields named after library routines, so callers invoke those routines through
 * the fields rather than through static DllImport declarations. LoadLibrary yields a module
 * handle, GetProcAddress turns that handle plus an export name into a raw address, and FreeLibrary
 * gives the handle back. A field becomes callable only once such an address has been wrapped in a
 * delegate of the field's type and stored in it. Every field starts null and is instance state, so
 * each DLL object carries its own table, and that table is usable only while the module stays
 * loaded.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFlibDLL {
    internal partial class DLL {
        /// <summary>
        /// No CharSet is given, so strings marshal as ANSI. kernel32 exports no plain LoadLibrary,
        /// so the runtime binds LoadLibraryA and converts dllname through the current ANSI code
        /// page. A zero IntPtr signals failure, for example when the file is missing or was built
        /// for a different bitness than this process. A bare name is looked up along the Windows
        /// DLL search order, and .dll is appended when the name has no extension. Loading a module
        /// that is already loaded returns the same handle and raises its reference count.
        /// </summary>
        [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall)]
        internal extern static IntPtr LoadLibrary( String dllname );

        /// <summary>
        /// Drops one reference on a handle obtained from LoadLibrary. The module leaves the process
        /// only when its count reaches zero, so each successful load needs exactly one matching
        /// call here. The Win32 BOOL result arrives as an int: nonzero means success and zero means
        /// failure, as with a zero or already released handle. After the final release, every
        /// address taken from GetProcAddress points at unmapped code, and so does every delegate
        /// field built from one; none of them may be invoked.
        /// </summary>
        [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall)]
        internal extern static int FreeLibrary( IntPtr hModule );

        /// <summary>
        /// kernel32 exports this function under this exact name, and it expects an ANSI export
        /// name, so the default ANSI marshaling of procname matches. The name match is exact and
        /// case-sensitive. A name the module does not export yields a zero IntPtr rather than an
        /// exception. A nonzero address cannot be called directly from C#: it has to be wrapped in
        /// a delegate of the matching type, as Marshal.GetDelegateForFunctionPointer does. That
        /// call throws ArgumentNullException when handed a zero address.
        /// </summary>
        [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall)]
        internal extern static IntPtr GetProcAddress( IntPtr hModule,
                                                     String procname );

        /* --------------------------------------------------------------------- */
        /* PDFlib delegates                                                      */
        /* --------------------------------------------------------------------- */

        public DelegateIIDDD           PDFlibAddArcToPath;

        /// <summary>
        /// Eleven other fields share DelegateIIDDDD with this one, among them PDFlibAddPageMatrix,
        /// PDFlibDrawImage, PDFlibDrawLine, PDFlibSetCropBox and the CMYK colour setters for fill,
        /// line, text, highlight and underline. Their types are identical, so the compiler accepts
        /// storing any of those routines in this field. The only thing that ties the field to the
        /// right export is the name passed to GetProcAddress when it is filled.
        /// </summary>
        public DelegateIIDDDD          PDFlibAddBoxToPath;

        /// <summary>
        /// DelegateIII is shared by dozens of fields, including PDFlibAddStandardFont,
        /// PDFlibAddFormFont, PDFlibCapturePage and PDFlibSelectPage. A field of this type holds
        /// null until it is assigned. Invoking it in that state throws NullReferenceException in
        /// managed code and never reaches the native library.
        /// </summary>
        public DelegateIII             PDFlibAddCJKFont;

        /// <summary>
        /// Shares DelegateIIDDDDDD with PDFlibDrawImageMatrix and PDFlibSetImageMask, so one
        /// delegate instance would type-check in any of the three fields.
        /// </summary>
        public DelegateIIDDDDDD        PDFlibAddCurveToPath;

        /// <summary>
        /// DelegateIIWW also types PDFlibAddGlobalJavaScript, PDFlibAddToFileList,
        /// PDFlibAnalyseFile, PDFlibDAOpenFile, PDFlibDAOpenFileReadOnly, PDFlibLoadFromFile and
        /// PDFlibMergeFileList. A delegate resolved for one of these export names is assignable to
        /// any of the others without a compile error.
        /// </summary>
        public DelegateIIWW            PDFlibAddEmbeddedFile;

        /// <summary>
        /// DelegateIIWI is also the type of PDFlibAddImageFromFile, PDFlibAddOpenTypeFontFromFile,
        /// PDFlibAddTrueTypeFont, PDFlibNewFormField, PDFlibNewNamedDestination, PDFlibSetKerning
        /// and the four PDFlibSetHTML font setters. All of them are type-compatible with one
        /// another.
        /// </summary>
        public DelegateIIWI            PDFlibAddFileAttachment;

        /// <summary>
        /// DelegateIIIWW is shared with PDFlibDASetInformation, PDFlibFormFieldJavaScriptAction,
        /// PDFlibFormFieldWebLinkAction, PDFlibSetFormFieldRichTextString,
        /// PDFlibSetFormFieldSubmitAction and PDFlibSetSignProcessPFXFromFile.
        /// </summary>
        public DelegateIIIWW           PDFlibAddFormFieldChoiceSub;

        /// <summary>
        /// DelegateIIIW types this field, as well as PDFlibSetFormFieldTitle,
        /// PDFlibSetFormFieldValue, PDFlibSetFormFieldCaption, PDFlibDASaveAsFile,
        /// PDFlibEndSignProcessToFile and PDFlibSetActionURL, among others.
        /// </summary>
        public DelegateIIIW            PDFlibAddFormFieldSub;

        public DelegateIII             PDFlibAddFormFont;

        /// <summary>
        /// Has the same type as PDFlibDrawBarcode, DelegateIIDDDDWII. PDFlibAddFreeTextAnnotationEx
        /// uses a separate type, DelegateIIDDDDWIII, so assigning a delegate meant for the plain
        /// field to the Ex field, or the reverse, fails at compile time.
        /// </summary>
        public DelegateIIDDDDWII       PDFlibAddFreeTextAnnotation;

        public DelegateIIDDDDWIII      PDFlibAddFreeTextAnnotationEx;

        public DelegateIIWW            PDFlibAddGlobalJavaScript;

        public DelegateIIWI            PDFlibAddImageFromFile;

        /// <summary>
        /// Shares DelegateIIWIII with PDFlibPrintDocument. PDFlibAddImageFromFile uses DelegateIIWI
        /// instead, so the offset variant cannot hold the plain loader's delegate.
        /// </summary>
        public DelegateIIWIII          PDFlibAddImageFromFileOffset;

        /// <summary>
        /// Uses DelegateIIBI, the same type as PDFlibSetXFAFromString. It differs from the
        /// DelegateIIWI of PDFlibAddImageFromFile, so the string-based and file-based image loaders
        /// cannot share a delegate instance.
        /// </summary>
        public DelegateIIBI            PDFlibAddImageFromString;

        /// <summary>
        /// DelegateIIW is one of the broadest types here, also used by
        /// PDFlibAddTrueTypeFontFromFile, PDFlibAddType1Font, PDFlibCheckPassword, PDFlibSaveToFile
        /// and PDFlibSetTempPath. A mix-up among these fields shows up only at run time.
        /// </summary>
        public DelegateIIW             PDFlibAddLGIDictToPage;

        /// <summary>
        /// DelegateIIDD is shared with PDFlibMovePath, PDFlibStartPath, PDFlibSetLineDash,
        /// PDFlibSetTextUnderlineDash and PDFlibSetPageDimensions.
        /// </summary>
        public DelegateIIDD            PDFlibAddLineToPath;

        /// <summary>
        /// The type here is DelegateIIDDDDII, which differs from the DelegateIIDDDDIDI of
        /// PDFlibAddLinkToPage. The two link fields therefore cannot be filled from the same
        /// delegate instance.
        /// </summary>
        public DelegateIIDDDDII        PDFlibAddLinkToDestination;

        public DelegateIIDDDDIWWII     PDFlibAddLinkToEmbeddedFile;

        /// <summary>
        /// PDFlibAddLinkToFile and PDFlibAddRelativeLinkToFile share DelegateIIDDDDWIDII. In the
        /// same way, the two Dest fields share DelegateIIDDDDWWDII and the two Ex fields share
        /// DelegateIIDDDDWIIIIIDDDD. Within each pair, one delegate instance fits either field, so
        /// a swapped export name compiles and goes unnoticed until the call runs.
        /// </summary>
        public DelegateIIDDDDWIDII     PDFlibAddLinkToFile;

        public DelegateIIDDDDWWDII     PDFlibAddLinkToFileDest;

        public DelegateIIDDDDWIIIIIDDDD PDFlibAddLinkToFileEx;

        /// <summary>
        /// Nine fields share DelegateIIDDDDWI: the JavaScript, local-file and web link adders,
        /// PDFlibAddRelativeLinkToLocalFile, the SVG and U3D annotation adders, PDFlibDrawTextArc,
        /// PDFlibDrawTextBox and PDFlibFitTextBox.
        /// </summary>
        public DelegateIIDDDDWI        PDFlibAddLinkToJavaScript;

        public DelegateIIDDDDWI        PDFlibAddLinkToLocalFile;

        public DelegateIIDDDDIDI       PDFlibAddLinkToPage;

        public DelegateIIDDDDWI        PDFlibAddLinkToWeb;

        /// <summary>
        /// DelegateIIDDIDDDDWWDDDI appears on this field alone. Only a delegate created for exactly
        /// this signature can be stored here.
        /// </summary>
        public DelegateIIDDIDDDDWWDDDI PDFlibAddNoteAnnotation;

        public DelegateIIWI            PDFlibAddOpenTypeFontFromFile;

        /// <summary>
        /// DelegateIIIIIW is also the type of PDFlibDASaveImageDataToFile,
        /// PDFlibSaveImageListItemDataToFile and PDFlibSetTableCellContent.
        /// </summary>
        public DelegateIIIIIW          PDFlibAddPageLabels;

        public DelegateIIDDDD          PDFlibAddPageMatrix;

        public DelegateIIDDDDWIDII     PDFlibAddRelativeLinkToFile;

        public DelegateIIDDDDWWDII     PDFlibAddRelativeLinkToFileDest;

        public DelegateIIDDDDWIIIIIDDDD PDFlibAddRelativeLinkToFileEx;

        public DelegateIIDDDDWI        PDFlibAddRelativeLinkToLocalFile;

        public DelegateIIDDDDWI        PDFlibAddSVGAnnotationFromFile;

        public DelegateIIDDDDWWI       PDFlibAddSWFAnnotationFromFile;

        /// <summary>
        /// Its type, DelegateIIWDDDDI, differs from DelegateIIWD, the type shared by the Sep colour
        /// setters such as PDFlibSetFillColorSep. The two kinds of field are therefore not
        /// interchangeable.
        /// </summary>
        public DelegateIIWDDDDI        PDFlibAddSeparationColor;

        /// <summary>
        /// PDFlibAddStampAnnotation and PDFlibAddStampAnnotationFromImageID share
        /// DelegateIIDDDDIWWDDDI. PDFlibAddStampAnnotationFromImage uses DelegateIIDDDDWWWDDDI and
        /// cannot take either of their delegates.
        /// </summary>
        public DelegateIIDDDDIWWDDDI   PDFlibAddStampAnnotation;

        public DelegateIIDDDDWWWDDDI   PDFlibAddStampAnnotationFromImage;

        public DelegateIIDDDDIWWDDDI   PDFlibAddStampAnnotationFromImageID;

        public DelegateIII             PDFlibAddStandardFont;

        public DelegateIIWIW           PDFlibAddSubsettedFont;

        /// <summary>
        /// DelegateIIIDDDD also types PDFlibDrawCapturedPage, PDFlibSetAnnotRect,
        /// PDFlibSetFormFieldBounds, PDFlibSetSignProcessFieldBounds, PDFlibSetMarkupAnnotStyle,
        /// PDFlibSetPageBox and PDFlibSetFormFieldBackgroundColorCMYK.
        /// </summary>
        public DelegateIIIDDDD         PDFlibAddTextMarkupAnnotation;

        /// <summary>
        /// The three buffer fields have three different types: PDFlibCreateBuffer is DelegateBII,
        /// this one is DelegateIIBBI and PDFlibReleaseBuffer is DelegateIIB. None of them can be
        /// filled from another's delegate.
        /// </summary>
        public DelegateIIBBI           PDFlibAddToBuffer;

        public DelegateIIWW            PDFlibAddToFileList;

        /// <summary>
        /// The TrueType and Type1 loaders do not share one signature. This field is DelegateIIWI,
        /// PDFlibAddTrueTypeFontFromFile and PDFlibAddType1Font are DelegateIIW, and
        /// PDFlibAddTrueTypeSubsettedFont is DelegateIIWWI.
        /// </summary>
        public DelegateIIWI            PDFlibAddTrueTypeFont;

        public DelegateIIW             PDFlibAddTrueTypeFontFromFile;

        public DelegateIIWWI           PDFlibAddTrueTypeSubsettedFont;

        public DelegateIIW             PDFlibAddType1Font;

        public DelegateIIDDDDWI        PDFlibAddU3DAnnotationFromFile;

        public DelegateIIWW            PDFlibAnalyseFile;

        /// <summary>
        /// DelegateII is shared by many count and status fields, such as PDFlibPageCount,
        /// PDFlibFontCount, PDFlibImageCount, PDFlibLastErrorCode and PDFlibDocumentCount. Any of
        /// their delegates compiles in any of these slots.
        /// </summary>
        public DelegateII              PDFlibAnnotationCount;

        /// <summary>
        /// Has the same type as PDFlibStringResultLength, DelegateII, so either field accepts the
        /// other's delegate.
        /// </summary>
        public DelegateII              PDFlibAnsiStringResultLength;

        public DelegateIID             PDFlibAppendSpace;

        public DelegateIIII            PDFlibAppendTableColumns;

        public DelegateIIII            PDFlibAppendTableRows;

        public DelegateIIW             PDFlibAppendText;

        public DelegateIIW             PDFlibAppendToFile;

        /// <summary>
        /// DelegateBII also types PDFlibCreateBuffer, PDFlibEndSignProcessToString,
        /// PDFlibGetEmbeddedFileContentToString, PDFlibGetObjectToString and PDFlibGetXFAToString.
        /// </summary>
        public DelegateBII             PDFlibAppendToString;

        public DelegateIIW             PDFlibApplyStyle;

        public DelegateIII             PDFlibAttachAnnotToForm;

        public DelegateII              PDFlibBalanceContentStream;

        public DelegateIII             PDFlibBalancePageTree;

        /// <summary>
        /// PDFlibBeginPageUpdate and PDFlibEndPageUpdate are both DelegateII, so nothing at the
        /// type level keeps their delegates apart.
        /// </summary>
        public DelegateII              PDFlibBeginPageUpdate;

        public DelegateIII             PDFlibCapturePage;

        /// <summary>
        /// DelegateIIII here matches PDFlibDACapturePage, while PDFlibCapturePage is DelegateIII
        /// and PDFlibDACapturePageEx is DelegateIIIII. The Ex and DA name parts do not line up with
        /// the types.
        /// </summary>
        public DelegateIIII             PDFlibCapturePageEx;

        public DelegateIII             PDFlibCharWidth;

        /// <summary>
        /// DelegateIIWWII is shared with PDFlibEncrypt, PDFlibExtractFilePageTextBlocks and
        /// PDFlibStoreCustomDataFromFile.
        /// </summary>
        public DelegateIIWWII          PDFlibCheckFileCompliance;

        public DelegateII              PDFlibCheckObjects;

        public DelegateII              PDFlibCheckPageAnnots;

        public DelegateIIW             PDFlibCheckPassword;

        public DelegateIIW             PDFlibClearFileList;

        public DelegateIII             PDFlibClearImage;

        public DelegateII              PDFlibClearPageLabels;

        public DelegateII              PDFlibClearTextFormatting;

        public DelegateIII             PDFlibCloneOutlineAction;

        /// <summary>
        /// DelegateIIIII also types PDFlibDAExtractPageTextBlocks, PDFlibDAHasPageBox,
        /// PDFlibDANormalizePage, PDFlibInsertTableColumns, PDFlibInsertTableRows and
        /// PDFlibSetAnnotIntProperty.
        /// </summary>
        public DelegateIIIII           PDFlibClonePages;

        public DelegateIII             PDFlibCloseOutline;

        public DelegateII              PDFlibClosePath;

        public DelegateII              PDFlibCombineContentStreams;

        public DelegateIIII            PDFlibCompareOutlines;

        public DelegateII              PDFlibCompressContent;

        public DelegateIII             PDFlibCompressFonts;

        public DelegateIII             PDFlibCompressImages;

        public DelegateII              PDFlibCompressPage;

        public DelegateII              PDFlibContentStreamCount;

        public DelegateII              PDFlibContentStreamSafe;

        /// <summary>
        /// This field is DelegateIIIW but its Ex form is DelegateIIIWI. That Ex type is shared with
        /// PDFlibNewChildFormField and PDFlibSetSignProcessFieldImageFromFile.
        /// </summary>
        public DelegateIIIW            PDFlibCopyPageRanges;

        public DelegateIIIWI           PDFlibCopyPageRangesEx;

        public DelegateBII             PDFlibCreateBuffer;

        /// <summary>
        /// This is the only field typed DelegateI. Its counterpart PDFlibReleaseLibrary is
        /// DelegateII, a type shared with many other fields.
        /// </summary>
        public DelegateI               PDFlibCreateLibrary;

        public DelegateII              PDFlibCreateNewObject;

        public DelegateIIII            PDFlibCreateTable;

        public DelegateIII             PDFlibDAAppendFile;

        public DelegateIIII            PDFlibDACapturePage;

        public DelegateIIIII           PDFlibDACapturePageEx;

        public DelegateIII             PDFlibDACloseFile;

        /// <summary>
        /// DelegateIIIIIDDDD is also the type of PDFlibDASetPageBox, PDFlibNewDestination,
        /// PDFlibSetDestProperties and PDFlibSetOpenActionDestinationFull. The rotated variant
        /// below uses DelegateIIIIIDDDDD instead.
        /// </summary>
        public DelegateIIIIIDDDD       PDFlibDADrawCapturedPage;

        public DelegateIIIIIDDDDD      PDFlibDADrawRotatedCapturedPage;

        public DelegateIIIW            PDFlibDAEmbedFileStreams;

        /// <summary>
        /// Shares DelegateWIIII with PDFlibGetImageListItemFormatDesc.
        /// </summary>
        public DelegateWIIII           PDFlibDAExtractPageText;

        public DelegateIIIII           PDFlibDAExtractPageTextBlocks;

        public DelegateIIII            PDFlibDAFindPage;

        public DelegateIIII            PDFlibDAGetAnnotationCount;

        public DelegateIII             PDFlibDAGetFormFieldCount;

        public DelegateWIII            PDFlibDAGetFormFieldTitle;

        public DelegateWIII            PDFlibDAGetFormFieldValue;

        /// <summary>
        /// DelegateBIIII is shared with PDFlibGetImageListItemDataToString and
        /// PDFlibGetPageMetricsToString.
        /// </summary>
        public DelegateBIIII           PDFlibDAGetImageDataToString;

        /// <summary>
        /// DelegateDIIIII also types PDFlibDAGetPageBox and PDFlibGetTableCellDblProperty.
        /// </summary>
        public DelegateDIIIII          PDFlibDAGetImageDblProperty;

        public DelegateIIIIII          PDFlibDAGetImageIntProperty;

        public DelegateIIII            PDFlibDAGetImageListCount;

        /// <summary>
        /// DelegateWIIW is shared with PDFlibGetFormFieldJavaScript,
        /// PDFlibGetFormFieldRichTextString, PDFlibGetFormFieldSubmitActionString and
        /// PDFlibGetFormFieldWebLink.
        /// </summary>
        public DelegateWIIW            PDFlibDAGetInformation;

        public DelegateIII             PDFlibDAGetObjectCount;

        public DelegateBIII            PDFlibDAGetObjectToString;

        public DelegateDIIIII          PDFlibDAGetPageBox;

        public DelegateBIII            PDFlibDAGetPageContentToString;

        public DelegateIII             PDFlibDAGetPageCount;

        public DelegateDIII            PDFlibDAGetPageHeight;

        public DelegateIIII            PDFlibDAGetPageImageList;

        public DelegateDIII            PDFlibDAGetPageWidth;

        /// <summary>
        /// Each DA text-block field from here to PDFlibDAGetTextBlockText has exactly the same
        /// delegate type as its non-DA counterpart further down, and so do the four
        /// PDFlibDASetTextExtraction fields. A delegate built for either name of a pair compiles in
        /// both slots, so only the export name keeps them apart.
        /// </summary>
        public DelegateWIII            PDFlibDAGetTextBlockAsString;

        public DelegateDIIII           PDFlibDAGetTextBlockBound;

        public DelegateDIIII           PDFlibDAGetTextBlockCharWidth;

        public DelegateDIIII           PDFlibDAGetTextBlockColor;

        public DelegateIIII            PDFlibDAGetTextBlockColorType;

        public DelegateIII             PDFlibDAGetTextBlockCount;

        public DelegateWIII            PDFlibDAGetTextBlockFontName;

        public DelegateDIII            PDFlibDAGetTextBlockFontSize;

        public DelegateWIII            PDFlibDAGetTextBlockText;

        public DelegateIIIII           PDFlibDAHasPageBox;

        public DelegateIIII            PDFlibDAHidePage;

        /// <summary>
        /// DelegateIIIIII is shared with PDFlibDAGetImageIntProperty, PDFlibDARotatePage,
        /// PDFlibGetTableCellIntProperty, PDFlibSetCapturedPageTransparencyGroup and
        /// PDFlibSetMeasureDictPDU.
        /// </summary>
        public DelegateIIIIII          PDFlibDAMovePage;

        public DelegateIII             PDFlibDANewPage;

        public DelegateIIII            PDFlibDANewPages;

        public DelegateIIIII           PDFlibDANormalizePage;

        public DelegateIIWW            PDFlibDAOpenFile;

        public DelegateIIWW            PDFlibDAOpenFileReadOnly;

        public DelegateIIII            PDFlibDAPageRotation;

        public DelegateIIII            PDFlibDAReleaseImageList;

        public DelegateIII             PDFlibDAReleaseTextBlocks;

        public DelegateIII             PDFlibDARemoveUsageRights;

        /// <summary>
        /// The three DC renderers have three distinct types: this field is DelegateIIIIDC,
        /// PDFlibRenderPageToDC is DelegateIIDIC and PDFlibRenderPageToDCClip is DelegateIIDIIS.
        /// </summary>
        public DelegateIIIIDC          PDFlibDARenderPageToDC;

        public DelegateIIIIIDW         PDFlibDARenderPageToFile;

        /// <summary>
        /// DelegateBIIIID here differs from the DelegateBIDII of PDFlibRenderPageToString.
        /// </summary>
        public DelegateBIIIID          PDFlibDARenderPageToString;

        public DelegateIIIIII          PDFlibDARotatePage;

        public DelegateIIIW            PDFlibDASaveAsFile;

        public DelegateIIIIIW          PDFlibDASaveImageDataToFile;

        public DelegateIIIWW           PDFlibDASetInformation;

        public DelegateIIIIIDDDD       PDFlibDASetPageBox;

        public DelegateIIII            PDFlibDASetPageLayout;

        public DelegateIIII            PDFlibDASetPageMode;

        /// <summary>
        /// The three page-size setters use three unrelated types: DelegateIIIIDD here, DelegateIIW
        /// for PDFlibSetPageSize and DelegateIIDD for PDFlibSetPageDimensions.
        /// </summary>
        public DelegateIIIIDD          PDFlibDASetPageSize;

        public DelegateIIDDDD          PDFlibDASetTextExtractionArea;

        public DelegateIIII            PDFlibDASetTextExtractionOptions;

        public DelegateIIIDD           PDFlibDASetTextExtractionScaling;

        public DelegateIID             PDFlibDASetTextExtractionWordGap;

        public DelegateIII             PDFlibDAShiftedHeader;

        public DelegateII              PDFlibDecrypt;

        /// <summary>
        /// DelegateIIWWW is shared with PDFlibEmbedFile and PDFlibMergeFiles. PDFlibDecrypt itself
        /// is DelegateII.
        /// </summary>
        public DelegateIIWWW           PDFlibDecryptFile;

        public DelegateIII             PDFlibDeleteAnalysis;

        public DelegateIII             PDFlibDeleteAnnotation;

        public DelegateII              PDFlibDeleteContentStream;

        public DelegateIII             PDFlibDeleteFormField;

        public DelegateIII             PDFlibDeleteOptionalContentGroup;

        public DelegateIII             PDFlibDeletePageLGIDict;

        public DelegateIIII            PDFlibDeletePages;

        public DelegateIIWW            PDFlibDocJavaScriptAction;

        public DelegateII              PDFlibDocumentCount;

        public DelegateIIDDDDDII       PDFlibDrawArc;

        public DelegateIIDDDDWII       PDFlibDrawBarcode;

        /// <summary>
        /// PDFlibDrawBox and PDFlibDrawEllipse share DelegateIIDDDDI, and PDFlibDrawCircle is
        /// DelegateIIDDDI. PDFlibDrawRoundedBox matches PDFlibDrawRotatedBox as DelegateIIDDDDDI,
        /// while PDFlibDrawRoundedRotatedBox is DelegateIIDDDDDDI.
        /// </summary>
        public DelegateIIDDDDI         PDFlibDrawBox;

        public DelegateIIIDDDD         PDFlibDrawCapturedPage;

        public DelegateIIIDDDDDD       PDFlibDrawCapturedPageMatrix;

        public DelegateIIDDDI          PDFlibDrawCircle;

        public DelegateIIDDDWIII       PDFlibDrawDataMatrixSymbol;

        public DelegateIIDDDDI         PDFlibDrawEllipse;

        public DelegateIIDDDDDDII      PDFlibDrawEllipticArc;

        /// <summary>
        /// DelegateIIDDDW also types PDFlibDrawRotatedText, PDFlibDrawSpacedText and
        /// PDFlibDrawWrappedText.
        /// </summary>
        public DelegateIIDDDW          PDFlibDrawHTMLText;

        /// <summary>
        /// This field and PDFlibDrawHTMLTextBoxMatrix are the only Draw fields whose types begin
        /// with W. Both of those types differ from every other Draw field's type.
        /// </summary>
        public DelegateWIDDDDW         PDFlibDrawHTMLTextBox;

        public DelegateWIDDWDDDDDD     PDFlibDrawHTMLTextBoxMatrix;

        public DelegateIIDWDDDDDD      PDFlibDrawHTMLTextMatrix;

        public DelegateIIDDDD          PDFlibDrawImage;

        public DelegateIIDDDDDD        PDFlibDrawImageMatrix;

        public DelegateIIDDDDDDWI      PDFlibDrawIntelligentMailBarcode;

        public DelegateIIDDDD          PDFlibDrawLine;

        /// <summary>
        /// PDFlibDrawMultiLineText is DelegateIIDDWW and PDFlibDrawRotatedMultiLineText is
        /// DelegateIIDDDWW, so neither can hold the other's delegate.
        /// </summary>
        public DelegateIIDDWW          PDFlibDrawMultiLineText;

        public DelegateIIDDWI          PDFlibDrawPDF417Symbol;

        public DelegateIIDDWIIIIDD     PDFlibDrawPDF417SymbolEx;

        /// <summary>
        /// PDFlibDrawPath and PDFlibDrawPathEvenOdd share DelegateIII, and the two clipping-path
        /// setters share DelegateII. Within each pair, the fill-rule variants are type-identical.
        /// </summary>
        public DelegateIII             PDFlibDrawPath;

        public DelegateIII             PDFlibDrawPathEvenOdd;

        public DelegateIII             PDFlibDrawPostScriptXObject;

        /// <summary>
        /// DelegateIIDDDWII here differs from the DelegateIIDDDWIII of PDFlibDrawDataMatrixSymbol.
        /// </summary>
        public DelegateIIDDDWII        PDFlibDrawQRCode;

        public DelegateIIDDDDDI        PDFlibDrawRotatedBox;

        public DelegateIIIDDDDD        PDFlibDrawRotatedCapturedPage;

        public DelegateIIDDDDD         PDFlibDrawRotatedImage;

        public DelegateIIDDDWW         PDFlibDrawRotatedMultiLineText;

        public DelegateIIDDDW          PDFlibDrawRotatedText;

        /// <summary>
        /// Shares DelegateIIDDDDDWI with PDFlibFitRotatedTextBox. PDFlibDrawRotatedTextBoxEx uses
        /// DelegateIIDDDDDWIIII.
        /// </summary>
        public DelegateIIDDDDDWI       PDFlibDrawRotatedTextBox;

        public DelegateIIDDDDDWIIII    PDFlibDrawRotatedTextBoxEx;

        public DelegateIIDDDDDI       PDFlibDrawRoundedBox;

        public DelegateIIDDDDDDI       PDFlibDrawRoundedRotatedBox;

        public DelegateIIDDD           PDFlibDrawScaledImage;

        public DelegateIIDDDW          PDFlibDrawSpacedText;

        /// <summary>
        /// DelegateDIIDDDII is the only D-leading type among the table fields.
        /// PDFlibGetTableLastDrawnRow is DelegateIII.
        /// </summary>
        public DelegateDIIDDDII        PDFlibDrawTableRows;

        public DelegateIIDDW           PDFlibDrawText;

        public DelegateIIDDDDWI        PDFlibDrawTextArc;

        public DelegateIIDDDDWI        PDFlibDrawTextBox;

        public DelegateIIDDWIDDDDDD    PDFlibDrawTextBoxMatrix;

        public DelegateIIDDDW          PDFlibDrawWrappedText;

        public DelegateII              PDFlibEditableContentStream;

        public DelegateIIWWW           PDFlibEmbedFile;

        public DelegateII              PDFlibEmbeddedFileCount;

        public DelegateII              PDFlibEncapsulateContentStream;

        /// <summary>
        /// PDFlibEncodePermissions and PDFlibSetFontFlags share DelegateIIIIIIIIII, so a delegate
        /// for either compiles in both fields.
        /// </summary>
        public DelegateIIIIIIIIII      PDFlibEncodePermissions;

        /// <summary>
        /// The encryption entry points differ in type: this field is DelegateIIWWII,
        /// PDFlibEncryptFile is DelegateIIWWWWII and PDFlibEncryptWithFingerprint is DelegateIIW.
        /// The three status getters below are each DelegateII.
        /// </summary>
        public DelegateIIWWII          PDFlibEncrypt;

        public DelegateIIWWWWII        PDFlibEncryptFile;

        public DelegateIIW             PDFlibEncryptWithFingerprint;

        public DelegateII              PDFlibEncryptionAlgorithm;

        public DelegateII              PDFlibEncryptionStatus;

        public DelegateII              PDFlibEncryptionStrength;

        public DelegateII              PDFlibEndPageUpdate;

        /// <summary>
        /// The two sign-process finishers differ: this field is DelegateIIIW and
        /// PDFlibEndSignProcessToString is DelegateBII.
        /// </summary>
        public DelegateIIIW            PDFlibEndSignProcessToFile;

        public DelegateBII             PDFlibEndSignProcessToString;

        public DelegateBIWWI           PDFlibExtractFilePageContentToString;

        public DelegateWIWWII          PDFlibExtractFilePageText;

        public DelegateIIWWII          PDFlibExtractFilePageTextBlocks;

        /// <summary>
        /// PDFlibExtractFilePages is DelegateIIWWWW and its Ex form adds a trailing I.
        /// PDFlibExtractPages is DelegateIIII and PDFlibExtractPageRanges is DelegateIIW.
        /// </summary>
        public DelegateIIWWWW          PDFlibExtractFilePages;

        public DelegateIIWWWWI         PDFlibExtractFilePagesEx;

        public DelegateIIW             PDFlibExtractPageRanges;

        public DelegateIII             PDFlibExtractPageTextBlocks;

        public DelegateIIII            PDFlibExtractPages;

        public DelegateIIW             PDFlibFileListCount;

        public DelegateWIWI            PDFlibFileListItem;

        public DelegateII              PDFlibFindFonts;

        public DelegateIIW             PDFlibFindFormFieldByTitle;

        public DelegateII              PDFlibFindImages;

        public DelegateIIDDDDIII       PDFlibFitImage;

        public DelegateIIDDDDDWI       PDFlibFitRotatedTextBox;

        public DelegateIIDDDDWI        PDFlibFitTextBox;

        public DelegateIIII            PDFlibFlattenAnnot;

        public DelegateIII             PDFlibFlattenFormField;

        public DelegateII              PDFlibFontCount;

        /// <summary>
        /// DelegateWI is shared with PDFlibFontName, PDFlibFontReference, PDFlibGetBaseURL,
        /// PDFlibGetDefaultPrinterName, PDFlibGetDocumentFileName, PDFlibGetDocumentMetadata,
        /// PDFlibGetTempPath and PDFlibLibraryVersion.
        /// </summary>
        public DelegateWI              PDFlibFontFamily;

        public DelegateII              PDFlibFontHasKerning;

        public DelegateWI              PDFlibFontName;

        public DelegateWI              PDFlibFontReference;

        public DelegateII              PDFlibFontSize;

        public DelegateII              PDFlibFontType;

        public DelegateII              PDFlibFormFieldCount;

        public DelegateIII             PDFlibFormFieldHasParent;

        public DelegateIIIWW           PDFlibFormFieldJavaScriptAction;

        public DelegateIIIWW           PDFlibFormFieldWebLinkAction;

        public DelegateIII             PDFlibGetActionDest;

        /// <summary>
        /// DelegateWII also types PDFlibGetActionURL, PDFlibGetDestName, PDFlibGetFormFieldTitle,
        /// PDFlibGetFormFieldValue, PDFlibGetInformation and PDFlibOutlineTitle.
        /// </summary>
        public DelegateWII             PDFlibGetActionType;

        public DelegateWII             PDFlibGetActionURL;

        public DelegateWIII            PDFlibGetAnalysisInfo;

        public DelegateIII             PDFlibGetAnnotActionID;

        public DelegateDIII            PDFlibGetAnnotDblProperty;

        public DelegateIII             PDFlibGetAnnotDest;

        public DelegateWIII            PDFlibGetAnnotEmbeddedFileName;

        public DelegateIIIIW           PDFlibGetAnnotEmbeddedFileToFile;

        public DelegateBIII            PDFlibGetAnnotEmbeddedFileToString;

        public DelegateIIII            PDFlibGetAnnotIntProperty;

        public DelegateIII             PDFlibGetAnnotQuadCount;

        public DelegateDIIII           PDFlibGetAnnotQuadPoints;

        public DelegateIIIIW           PDFlibGetAnnotSoundToFile;

        public DelegateBIII            PDFlibGetAnnotSoundToString;

        public DelegateWIII            PDFlibGetAnnotStrProperty;

        public DelegateDIDWI           PDFlibGetBarcodeWidth;

        public DelegateWI              PDFlibGetBaseURL;

        public DelegateIII             PDFlibGetCSDictEPSG;

        public DelegateIII             PDFlibGetCSDictType;

        public DelegateWII             PDFlibGetCSDictWKT;

        /// <summary>
        /// This is the only C-leading type in the table. PDFlibGetCanvasDCEx is DelegateIIIII,
        /// while PDFlibLoadFromCanvasDC and PDFlibNewPageFromCanvasDC share DelegateIIDI.
        /// </summary>
        public DelegateCIII            PDFlibGetCanvasDC;

        public DelegateIIIII           PDFlibGetCanvasDCEx;

        public DelegateWIW             PDFlibGetCatalogInformation;

        /// <summary>
        /// DelegateBI is shared with PDFlibGetPageContentToString, PDFlibSaveImageToString and
        /// PDFlibSaveToString.
        /// </summary>
        public DelegateBI              PDFlibGetContentStreamToString;

        public DelegateWIW             PDFlibGetCustomInformation;

        public DelegateWII             PDFlibGetCustomKeys;

        public DelegateWI              PDFlibGetDefaultPrinterName;

        public DelegateWII             PDFlibGetDestName;

        public DelegateIII             PDFlibGetDestPage;

        public DelegateIII             PDFlibGetDestType;

        public DelegateDIII            PDFlibGetDestValue;

        public DelegateWIW             PDFlibGetDocJavaScript;

        public DelegateWI              PDFlibGetDocumentFileName;

        public DelegateII              PDFlibGetDocumentFileSize;

        public DelegateIII             PDFlibGetDocumentID;

        public DelegateWIII            PDFlibGetDocumentIdentifier;

        public DelegateWI              PDFlibGetDocumentMetadata;

        public DelegateII              PDFlibGetDocumentRepaired;

        public DelegateWI              PDFlibGetDocumentResourceList;

        public DelegateIIIW            PDFlibGetEmbeddedFileContentToFile;

        public DelegateBII             PDFlibGetEmbeddedFileContentToString;

        public DelegateIII             PDFlibGetEmbeddedFileID;

        public DelegateIIII            PDFlibGetEmbeddedFileIntProperty;

        public DelegateWIII            PDFlibGetEmbeddedFileStrProperty;

        public DelegateWI              PDFlibGetEncryptionFingerprint;

        public DelegateWIWW            PDFlibGetFileMetadata;

        public DelegateIII             PDFlibGetFirstChildOutline;

        public DelegateII              PDFlibGetFirstOutline;

        public DelegateII              PDFlibGetFontEncoding;

        public DelegateIII             PDFlibGetFontFlags;

        public DelegateIII             PDFlibGetFontID;

        public DelegateII              PDFlibGetFontIsEmbedded;

        public DelegateII              PDFlibGetFontIsSubsetted;

        public DelegateIII             PDFlibGetFontMetrics;

        public DelegateII              PDFlibGetFontObjectNumber;

        public DelegateIIIW            PDFlibGetFormFieldActionID;

        public DelegateIII             PDFlibGetFormFieldAlignment;

        public DelegateIII             PDFlibGetFormFieldAnnotFlags;

        public DelegateDIII            PDFlibGetFormFieldBackgroundColor;

        public DelegateIII             PDFlibGetFormFieldBackgroundColorType;

        public DelegateDIII            PDFlibGetFormFieldBorderColor;

        public DelegateIII             PDFlibGetFormFieldBorderColorType;

        public DelegateDIII            PDFlibGetFormFieldBorderProperty;

        public DelegateIII             PDFlibGetFormFieldBorderStyle;

        public DelegateDIII            PDFlibGetFormFieldBound;

        public DelegateWII             PDFlibGetFormFieldCaption;

        public DelegateWIII            PDFlibGetFormFieldCaptionEx;

        public DelegateIII             PDFlibGetFormFieldCheckStyle;

        public DelegateWII             PDFlibGetFormFieldChildTitle;

        public DelegateIII             PDFlibGetFormFieldChoiceType;

        public DelegateDIII            PDFlibGetFormFieldColor;

        public DelegateIII             PDFlibGetFormFieldComb;

        public DelegateWII             PDFlibGetFormFieldDefaultValue;

        public DelegateWII             PDFlibGetFormFieldDescription;

        public DelegateIII             PDFlibGetFormFieldFlags;

        public DelegateWII             PDFlibGetFormFieldFontName;

        public DelegateWIIW            PDFlibGetFormFieldJavaScript;

        public DelegateIII             PDFlibGetFormFieldKidCount;

        public DelegateIIII            PDFlibGetFormFieldKidTempIndex;

        public DelegateIII             PDFlibGetFormFieldMaxLen;

        public DelegateIII             PDFlibGetFormFieldNoExport;

        public DelegateIII             PDFlibGetFormFieldPage;

        public DelegateIII             PDFlibGetFormFieldPrintable;

        public DelegateIII             PDFlibGetFormFieldReadOnly;

        public DelegateIII             PDFlibGetFormFieldRequired;

        public DelegateWIIW            PDFlibGetFormFieldRichTextString;

        public DelegateIII             PDFlibGetFormFieldRotation;

        public DelegateIII             PDFlibGetFormFieldSubCount;

        public DelegateWIII            PDFlibGetFormFieldSubDisplayName;

        public DelegateWIII            PDFlibGetFormFieldSubName;

        public DelegateWIIW            PDFlibGetFormFieldSubmitActionString;

        public DelegateIII             PDFlibGetFormFieldTabOrder;

        public DelegateIIII            PDFlibGetFormFieldTabOrderEx;

        public DelegateIIII            PDFlibGetFormFieldTextFlags;

        public DelegateDII             PDFlibGetFormFieldTextSize;

        public DelegateWII             PDFlibGetFormFieldTitle;

        public DelegateIII             PDFlibGetFormFieldType;

        public DelegateWII             PDFlibGetFormFieldValue;

        public DelegateWIW             PDFlibGetFormFieldValueByTitle;

        public DelegateIII             PDFlibGetFormFieldVisible;

        public DelegateWIIW            PDFlibGetFormFieldWebLink;

        public DelegateII              PDFlibGetFormFontCount;

        public DelegateWII             PDFlibGetFormFontName;

        public DelegateWIW             PDFlibGetGlobalJavaScript;

        /// <summary>
        /// The HTML and wrapped-text measurers pair up by type. PDFlibGetHTMLTextHeight,
        /// PDFlibGetHTMLTextWidth and PDFlibGetWrappedTextHeight are DelegateDIDW, and both
        /// line-count fields are DelegateIIDW. PDFlibGetWrappedText and
        /// PDFlibGetWrappedTextBreakString share DelegateWIDWW.
        /// </summary>
        public DelegateDIDW            PDFlibGetHTMLTextHeight;

        public DelegateIIDW            PDFlibGetHTMLTextLineCount;

        public DelegateDIDW            PDFlibGetHTMLTextWidth;

        public DelegateIII             PDFlibGetImageID;

        public DelegateIII             PDFlibGetImageListCount;

        public DelegateBIIII           PDFlibGetImageListItemDataToString;

        public DelegateDIIII           PDFlibGetImageListItemDblProperty;

        public DelegateWIIII           PDFlibGetImageListItemFormatDesc;

        public DelegateIIIII           PDFlibGetImageListItemIntProperty;

        public DelegateII              PDFlibGetImageMeasureDict;

        public DelegateIIW             PDFlibGetImagePageCount;

        /// <summary>
        /// This field is DelegateIIB, while PDFlibGetImagePageCount is DelegateIIW, so the string
        /// and file forms cannot swap delegates.
        /// </summary>
        public DelegateIIB             PDFlibGetImagePageCountFromString;

        public DelegateII              PDFlibGetImagePtDataDict;

        public DelegateWII             PDFlibGetInformation;

        public DelegateWIII            PDFlibGetInstalledFontsByCharset;

        public DelegateWIII            PDFlibGetInstalledFontsByCodePage;

        public DelegateIIW             PDFlibGetKerning;

        public DelegateWI              PDFlibGetLatestPrinterNames;

        public DelegateII              PDFlibGetMaxObjectNumber;

        public DelegateIII             PDFlibGetMeasureDictBoundsCount;

        public DelegateDIII            PDFlibGetMeasureDictBoundsItem;

        public DelegateIII             PDFlibGetMeasureDictCoordinateSystem;

        public DelegateIII             PDFlibGetMeasureDictDCSDict;

        public DelegateIII             PDFlibGetMeasureDictGCSDict;

        public DelegateIII             PDFlibGetMeasureDictGPTSCount;

        public DelegateDIII            PDFlibGetMeasureDictGPTSItem;

        public DelegateIII             PDFlibGetMeasureDictLPTSCount;

        public DelegateDIII            PDFlibGetMeasureDictLPTSItem;

        public DelegateIIII            PDFlibGetMeasureDictPDU;

        public DelegateIIW             PDFlibGetNamedDestination;

        public DelegateIII             PDFlibGetNextOutline;

        public DelegateII              PDFlibGetObjectCount;

        public DelegateIII             PDFlibGetObjectDecodeError;

        public DelegateBII             PDFlibGetObjectToString;

        public DelegateII              PDFlibGetOpenActionDestination;

        public DelegateWI              PDFlibGetOpenActionJavaScript;

        public DelegateII              PDFlibGetOptionalContentConfigCount;

        public DelegateIIII            PDFlibGetOptionalContentConfigLocked;

        public DelegateIII             PDFlibGetOptionalContentConfigOrderCount;

        public DelegateIIII            PDFlibGetOptionalContentConfigOrderItemID;

        public DelegateWIII            PDFlibGetOptionalContentConfigOrderItemLabel;

        public DelegateIIII            PDFlibGetOptionalContentConfigOrderItemLevel;

        public DelegateIIII            PDFlibGetOptionalContentConfigOrderItemType;

        public DelegateIIII            PDFlibGetOptionalContentConfigState;

        public DelegateIII             PDFlibGetOptionalContentGroupID;

        public DelegateWII             PDFlibGetOptionalContentGroupName;

        public DelegateIII             PDFlibGetOptionalContentGroupPrintable;

        public DelegateIII             PDFlibGetOptionalContentGroupVisible;

        public DelegateII              PDFlibGetOrigin;

        public DelegateIII             PDFlibGetOutlineActionID;

        public DelegateDIII            PDFlibGetOutlineColor;

        public DelegateIII             PDFlibGetOutlineDest;

        public DelegateIII             PDFlibGetOutlineID;

        public DelegateWII             PDFlibGetOutlineJavaScript;

        public DelegateIII             PDFlibGetOutlineObjectNumber;

        public DelegateWII             PDFlibGetOutlineOpenFile;

        public DelegateIII             PDFlibGetOutlinePage;

        public DelegateIII             PDFlibGetOutlineStyle;

        public DelegateWII             PDFlibGetOutlineWebLink;

        public DelegateDIII            PDFlibGetPageBox;

        public DelegateWII             PDFlibGetPageColorSpaces;

        public DelegateBI              PDFlibGetPageContentToString;

        public DelegateIII              PDFlibGetPageImageList;

        public DelegateWIW             PDFlibGetPageJavaScript;

        public DelegateWII             PDFlibGetPageLGIDictContent;

        public DelegateII              PDFlibGetPageLGIDictCount;

        public DelegateWII             PDFlibGetPageLabel;

        public DelegateII              PDFlibGetPageLayout;

        public DelegateBIIII           PDFlibGetPageMetricsToString;

        public DelegateII              PDFlibGetPageMode;

        public DelegateWII             PDFlibGetPageText;

        /// <summary>
        /// DelegateDI also types PDFlibGetRenderScale, PDFlibGetTextAscent, PDFlibGetTextDescent,
        /// PDFlibGetTextHeight, PDFlibGetTextSize, PDFlibPageHeight and PDFlibPageWidth.
        /// </summary>
        public DelegateDI              PDFlibGetPageUserUnit;

        public DelegateII              PDFlibGetPageViewPortCount;

        public DelegateIII             PDFlibGetPageViewPortID;

        public DelegateIII             PDFlibGetParentOutline;

        public DelegateIII             PDFlibGetPrevOutline;

        public DelegateBIWIIII         PDFlibGetPrintPreviewBitmapToString;

        public DelegateWIW             PDFlibGetPrinterBins;

        /// <summary>
        /// DelegateBIW here and the DelegateIIB of PDFlibSetPrinterDevModeFromString are unrelated
        /// types.
        /// </summary>
        public DelegateBIW             PDFlibGetPrinterDevModeToString;

        public DelegateWIW             PDFlibGetPrinterMediaTypes;

        public DelegateWI              PDFlibGetPrinterNames;

        public DelegateDI              PDFlibGetRenderScale;

        public DelegateIIII            PDFlibGetSignProcessByteRange;

        public DelegateIII             PDFlibGetSignProcessResult;

        public DelegateIII             PDFlibGetStringListCount;

        public DelegateWIII            PDFlibGetStringListItem;

        public DelegateWI              PDFlibGetTabOrderMode;

        public DelegateDIIIII          PDFlibGetTableCellDblProperty;

        public DelegateIIIIII          PDFlibGetTableCellIntProperty;

        public DelegateWIIIII          PDFlibGetTableCellStrProperty;

        public DelegateIII             PDFlibGetTableColumnCount;

        public DelegateIII             PDFlibGetTableLastDrawnRow;

        public DelegateIII             PDFlibGetTableRowCount;

        public DelegateWI              PDFlibGetTempPath;

        public DelegateDI              PDFlibGetTextAscent;

        public DelegateWIII            PDFlibGetTextBlockAsString;

        public DelegateDIIII           PDFlibGetTextBlockBound;

        public DelegateDIIII           PDFlibGetTextBlockCharWidth;

        public DelegateDIIII           PDFlibGetTextBlockColor;

        public DelegateIIII            PDFlibGetTextBlockColorType;

        public DelegateIII             PDFlibGetTextBlockCount;

        public DelegateWIII            PDFlibGetTextBlockFontName;

        public DelegateDIII            PDFlibGetTextBlockFontSize;

        public DelegateWIII            PDFlibGetTextBlockText;

        /// <summary>
        /// Shares DelegateDII with PDFlibGetFormFieldTextSize.
        /// </summary>
        public DelegateDII             PDFlibGetTextBound;

        public DelegateDI              PDFlibGetTextDescent;

        public DelegateDI              PDFlibGetTextHeight;

        public DelegateDI              PDFlibGetTextSize;

        public DelegateDIW             PDFlibGetTextWidth;

        public DelegateWII             PDFlibGetUnicodeCharactersFromEncoding;

        public DelegateDIII            PDFlibGetViewPortBBox;

        public DelegateIII             PDFlibGetViewPortMeasureDict;

        public DelegateWII             PDFlibGetViewPortName;

        public DelegateIII             PDFlibGetViewPortPtDataDict;

        public DelegateIII             PDFlibGetViewerPreferences;

        public DelegateWIDWW           PDFlibGetWrappedText;

        public DelegateWIDWW           PDFlibGetWrappedTextBreakString;

        public DelegateDIDW            PDFlibGetWrappedTextHeight;

        public DelegateIIDW            PDFlibGetWrappedTextLineCount;

        public DelegateII              PDFlibGetXFAFormFieldCount;

        public DelegateWII             PDFlibGetXFAFormFieldName;

        public DelegateWIW             PDFlibGetXFAFormFieldNames;

        public DelegateWIW             PDFlibGetXFAFormFieldValue;

        public DelegateBII             PDFlibGetXFAToString;

        public DelegateII              PDFlibGlobalJavaScriptCount;

        public DelegateWII             PDFlibGlobalJavaScriptPackageName;

        public DelegateII              PDFlibHasFontResources;

        public DelegateIII             PDFlibHasPageBox;

        public DelegateII              PDFlibHidePage;

        public DelegateII              PDFlibImageCount;

        public DelegateII              PDFlibImageFillColor;

        public DelegateII              PDFlibImageHeight;

        public DelegateII              PDFlibImageHorizontalResolution;

        public DelegateII              PDFlibImageResolutionUnits;

        public DelegateII              PDFlibImageType;

        public DelegateII              PDFlibImageVerticalResolution;

        public DelegateII              PDFlibImageWidth;

        /// <summary>
        /// DelegateIIWII is shared with PDFlibSetupPrinter.
        /// </summary>
        public DelegateIIWII           PDFlibImportEMFFromFile;

        public DelegateIIII            PDFlibInsertPages;

        public DelegateIIIII           PDFlibInsertTableColumns;

        public DelegateIIIII           PDFlibInsertTableRows;

        public DelegateIII             PDFlibIsAnnotFormField;

        public DelegateII              PDFlibIsLinearized;

        public DelegateII              PDFlibIsTaggedPDF;

        public DelegateII              PDFlibLastErrorCode;

        public DelegateWI              PDFlibLastRenderError;

        public DelegateWI              PDFlibLibraryVersion;

        public DelegateWI              PDFlibLibraryVersionEx;

        public DelegateIIWWWI         PDFlibLinearizeFile;

        public DelegateIIDI            PDFlibLoadFromCanvasDC;

        public DelegateIIWW            PDFlibLoadFromFile;

        /// <summary>
        /// Shares DelegateIIBW with PDFlibNewSignProcessFromString. PDFlibNewSignProcessFromFile is
        /// DelegateIIWW, the type of PDFlibLoadFromFile.
        /// </summary>
        public DelegateIIBW            PDFlibLoadFromString;

        public DelegateII              PDFlibLoadState;

        public DelegateIII             PDFlibMergeDocument;

        public DelegateIIWW            PDFlibMergeFileList;

        public DelegateIIWW            PDFlibMergeFileListFast;

        public DelegateIIWWW           PDFlibMergeFiles;

        public DelegateIIIIIII         PDFlibMergeTableCells;

        public DelegateIIII            PDFlibMoveContentStream;

        public DelegateIIII            PDFlibMoveOutlineAfter;

        public DelegateIIII            PDFlibMoveOutlineBefore;

        public DelegateIII             PDFlibMovePage;

        public DelegateIIDD            PDFlibMovePath;

        public DelegateIID             PDFlibMultiplyScale;

        public DelegateIIIWI           PDFlibNewChildFormField;

        public DelegateII              PDFlibNewContentStream;

        public DelegateWIW             PDFlibNewCustomPrinter;

        public DelegateIIIIIDDDD       PDFlibNewDestination;

        public DelegateII              PDFlibNewDocument;

        public DelegateIIWI            PDFlibNewFormField;

        public DelegateIII             PDFlibNewInternalPrinterObject;

        public DelegateIIWI            PDFlibNewNamedDestination;

        public DelegateIIW             PDFlibNewOptionalContentGroup;

        /// <summary>
        /// DelegateIIIWID here differs from the DelegateIIIW of PDFlibNewStaticOutline.
        /// </summary>
        public DelegateIIIWID          PDFlibNewOutline;

        public DelegateII              PDFlibNewPage;

        public DelegateIIDI            PDFlibNewPageFromCanvasDC;

        public DelegateIII             PDFlibNewPages;

        public DelegateIIW             PDFlibNewPostScriptXObject;

        public DelegateIIWDDDDDDDDDDI  PDFlibNewRGBAxialShader;

        public DelegateIIWW            PDFlibNewSignProcessFromFile;

        public DelegateIIBW            PDFlibNewSignProcessFromString;

        public DelegateIIIW            PDFlibNewStaticOutline;

        public DelegateIIWI            PDFlibNewTilingPatternFromCapturedPage;

        public DelegateIIW             PDFlibNoEmbedFontListAdd;

        public DelegateII              PDFlibNoEmbedFontListCount;

        public DelegateWII             PDFlibNoEmbedFontListGet;

        public DelegateII              PDFlibNoEmbedFontListRemoveAll;

        public DelegateIII             PDFlibNoEmbedFontListRemoveIndex;

        public DelegateIIW             PDFlibNoEmbedFontListRemoveName;

        public DelegateIII             PDFlibNormalizePage;

        public DelegateIII             PDFlibOpenOutline;

        public DelegateII              PDFlibOptionalContentGroupCount;

        public DelegateII              PDFlibOutlineCount;

        public DelegateWII             PDFlibOutlineTitle;

        public DelegateII              PDFlibPageCount;

        public DelegateIII             PDFlibPageHasFontResources;

        public DelegateDI              PDFlibPageHeight;

        public DelegateIIWW            PDFlibPageJavaScriptAction;

        public DelegateII              PDFlibPageRotation;

        public DelegateDI              PDFlibPageWidth;

        /// <summary>
        /// The four print entry points use four types: DelegateIIWIII here, DelegateIIWIIIW for the
        /// ToFile form, DelegateIIWWI for PDFlibPrintPages and DelegateIIWWIW for
        /// PDFlibPrintPagesToFile.
        /// </summary>
        public DelegateIIWIII          PDFlibPrintDocument;

        public DelegateIIWIIIW         PDFlibPrintDocumentToFile;

        public DelegateIII             PDFlibPrintMode;

        public DelegateIIIIW           PDFlibPrintOptions;

        public DelegateIIWWI           PDFlibPrintPages;

        public DelegateIIWWIW          PDFlibPrintPagesToFile;

        /// <summary>
        /// DelegateIIB is shared with PDFlibGetImagePageCountFromString,
        /// PDFlibSetAppendInputFromString, PDFlibSetContentStreamFromString,
        /// PDFlibSetHeaderCommentsFromString, PDFlibSetPageContentFromString and
        /// PDFlibSetPrinterDevModeFromString.
        /// </summary>
        public DelegateIIB             PDFlibReleaseBuffer;

        public DelegateIII             PDFlibReleaseImage;

        public DelegateIII             PDFlibReleaseImageList;

        public DelegateII              PDFlibReleaseLibrary;

        public DelegateIII             PDFlibReleaseSignProcess;

        public DelegateIII             PDFlibReleaseStringList;

        public DelegateIII             PDFlibReleaseTextBlocks;

        public DelegateIII             PDFlibRemoveAppearanceStream;

        public DelegateIIW             PDFlibRemoveCustomInformation;

        public DelegateIII             PDFlibRemoveDocument;

        public DelegateIII             PDFlibRemoveEmbeddedFile;

        public DelegateIII             PDFlibRemoveFormFieldBackgroundColor;

        public DelegateIII             PDFlibRemoveFormFieldBorderColor;

        public DelegateIIIW            PDFlibRemoveFormFieldChoiceSub;

        public DelegateIIW             PDFlibRemoveGlobalJavaScript;

        public DelegateII              PDFlibRemoveOpenAction;

        public DelegateIII             PDFlibRemoveOutline;

        public DelegateIII             PDFlibRemovePageBox;

        public DelegateII              PDFlibRemoveSharedContentStreams;

        public DelegateIIW             PDFlibRemoveStyle;

        public DelegateII              PDFlibRemoveUsageRights;

        public DelegateIII             PDFlibRemoveXFAEntries;

        public DelegateIIDWIIW         PDFlibRenderAsMultipageTIFFToFile;

        public DelegateIIDIIIW         PDFlibRenderDocumentToFile;

        /// <summary>
        /// DelegateIIDIC, DelegateIIDIIS, DelegateIIDIIW and the DelegateBIDII of the String form
        /// are four different types. No two of these page renderers are interchangeable.
        /// </summary>
        public DelegateIIDIC           PDFlibRenderPageToDC;

        public DelegateIIDIIS          PDFlibRenderPageToDCClip;

        public DelegateIIDIIW          PDFlibRenderPageToFile;

        public DelegateBIDII           PDFlibRenderPageToString;

        public DelegateIII             PDFlibReplaceFonts;

        public DelegateIIII            PDFlibReplaceImage;

        public DelegateIIWW            PDFlibReplaceTag;

        public DelegateIII             PDFlibRequestPrinterStatus;

        /// <summary>
        /// The custom-data fields each have their own type: DelegateIIWWI here, DelegateBISI for
        /// the ToString form and DelegateIISBII for PDFlibStoreCustomDataFromString.
        /// </summary>
        public DelegateIIWWI           PDFlibRetrieveCustomDataToFile;

        public DelegateBISI            PDFlibRetrieveCustomDataToString;

        public DelegateIII             PDFlibReverseImage;

        public DelegateIII             PDFlibRotatePage;

        public DelegateIIW             PDFlibSaveFontToFile;

        public DelegateIIIIIW          PDFlibSaveImageListItemDataToFile;

        public DelegateIIW             PDFlibSaveImageToFile;

        public DelegateBI              PDFlibSaveImageToString;

        public DelegateII              PDFlibSaveState;

        public DelegateIIW             PDFlibSaveStyle;

        public DelegateIIW             PDFlibSaveToFile;

        public DelegateBI              PDFlibSaveToString;

        public DelegateIII             PDFlibSecurityInfo;

        public DelegateIII             PDFlibSelectContentStream;

        public DelegateIII             PDFlibSelectDocument;

        public DelegateIII             PDFlibSelectFont;

        public DelegateIII             PDFlibSelectImage;

        public DelegateIII             PDFlibSelectPage;

        public DelegateIII             PDFlibSelectRenderer;

        public DelegateII              PDFlibSelectedDocument;

        public DelegateII              PDFlibSelectedFont;

        public DelegateII              PDFlibSelectedImage;

        public DelegateII              PDFlibSelectedPage;

        public DelegateIIIW            PDFlibSetActionURL;

        /// <summary>
        /// DelegateIIIDDD is shared with PDFlibSetOutlineColor and with the RGB background, border
        /// and text colour setters for form fields.
        /// </summary>
        public DelegateIIIDDD          PDFlibSetAnnotBorderColor;

        /// <summary>
        /// Has the same type as PDFlibSetFormFieldBorderStyle, DelegateIIIDIDD.
        /// </summary>
        public DelegateIIIDIDD         PDFlibSetAnnotBorderStyle;

        public DelegateIIIW            PDFlibSetAnnotContents;

        /// <summary>
        /// DelegateIIIID also types PDFlibSetDestValue, PDFlibSetOutlineDestination,
        /// PDFlibSetTableBorderWidth and the Bounds, GPTS and LPTS item setters of the measure
        /// dictionary.
        /// </summary>
        public DelegateIIIID           PDFlibSetAnnotDblProperty;

        public DelegateIIIII           PDFlibSetAnnotIntProperty;

        public DelegateIIII            PDFlibSetAnnotOptional;

        /// <summary>
        /// DelegateIIIIDDDDDDDD belongs to this field alone.
        /// </summary>
        public DelegateIIIIDDDDDDDD    PDFlibSetAnnotQuadPoints;

        public DelegateIIIDDDD         PDFlibSetAnnotRect;

        public DelegateIIIIW           PDFlibSetAnnotStrProperty;

        public DelegateIII             PDFlibSetAnsiMode;

        public DelegateIIB             PDFlibSetAppendInputFromString;

        public DelegateIIW             PDFlibSetBaseURL;

        public DelegateIII             PDFlibSetBlendMode;

        public DelegateIIW             PDFlibSetBreakString;

        public DelegateIIII            PDFlibSetCSDictEPSG;

        public DelegateIIII            PDFlibSetCSDictType;

        public DelegateIIIW            PDFlibSetCSDictWKT;

        /// <summary>
        /// PDFlibSetCairoFileName, PDFlibSetPDFiumFileName and PDFlibSetGDIPlusFileName all share
        /// DelegateIIW.
        /// </summary>
        public DelegateIIW             PDFlibSetCairoFileName;

        public DelegateIIII            PDFlibSetCapturedPageOptional;

        public DelegateIIIIII          PDFlibSetCapturedPageTransparencyGroup;

        public DelegateIIWW            PDFlibSetCatalogInformation;

        public DelegateIIII            PDFlibSetCharWidth;

        public DelegateII              PDFlibSetClippingPath;

        public DelegateII              PDFlibSetClippingPathEvenOdd;

        public DelegateIIII            PDFlibSetCompatibility;

        public DelegateIIB             PDFlibSetContentStreamFromString;

        public DelegateIII             PDFlibSetContentStreamOptional;

        public DelegateIIDDDD          PDFlibSetCropBox;

        public DelegateIIWW            PDFlibSetCustomInformation;

        public DelegateIIWD            PDFlibSetCustomLineDash;

        public DelegateIIW             PDFlibSetPDFiumFileName;

        public DelegateIII             PDFlibSetDecodeMode;

        public DelegateIIIIIDDDD       PDFlibSetDestProperties;

        public DelegateIIIID           PDFlibSetDestValue;

        public DelegateIIW             PDFlibSetDocumentMetadata;

        public DelegateIIIIW           PDFlibSetEmbeddedFileStrProperty;

        /// <summary>
        /// DelegateIIDDD is shared with PDFlibSetLineColor, PDFlibSetTextColor,
        /// PDFlibSetTextHighlightColor and PDFlibSetTextUnderlineColor.
        /// </summary>
        public DelegateIIDDD           PDFlibSetFillColor;

        public DelegateIIDDDD          PDFlibSetFillColorCMYK;

        /// <summary>
        /// DelegateIIWD also types the other Sep setters for line, text, highlight and underline
        /// colour, as well as PDFlibSetCustomLineDash, PDFlibSetTextUnderlineCustomDash and
        /// PDFlibSetXFAFormFieldBorderWidth.
        /// </summary>
        public DelegateIIWD            PDFlibSetFillColorSep;

        public DelegateIIW             PDFlibSetFillShader;

        public DelegateIIW             PDFlibSetFillTilingPattern;

        public DelegateIII             PDFlibSetFindImagesMode;

        public DelegateIII             PDFlibSetFontEncoding;

        public DelegateIIIIIIIIII      PDFlibSetFontFlags;

        public DelegateIIII            PDFlibSetFormFieldAlignment;

        public DelegateIIII            PDFlibSetFormFieldAnnotFlags;

        /// <summary>
        /// Background and border colour use matching type families. RGB is DelegateIIIDDD, CMYK is
        /// DelegateIIIDDDD, Gray is DelegateIIID and Sep is DelegateIIIWD, so within a family the
        /// background and border setters accept each other's delegates.
        /// </summary>
        public DelegateIIIDDD          PDFlibSetFormFieldBackgroundColor;

        public DelegateIIIDDDD         PDFlibSetFormFieldBackgroundColorCMYK;

        public DelegateIIID            PDFlibSetFormFieldBackgroundColorGray;

        public DelegateIIIWD           PDFlibSetFormFieldBackgroundColorSep;

        public DelegateIIIDDD          PDFlibSetFormFieldBorderColor;

        public DelegateIIIDDDD         PDFlibSetFormFieldBorderColorCMYK;

        public DelegateIIID            PDFlibSetFormFieldBorderColorGray;

        public DelegateIIIWD           PDFlibSetFormFieldBorderColorSep;

        public DelegateIIIDIDD         PDFlibSetFormFieldBorderStyle;

        public DelegateIIIDDDD         PDFlibSetFormFieldBounds;

        public DelegateIIII            PDFlibSetFormFieldCalcOrder;

        public DelegateIIIW            PDFlibSetFormFieldCaption;

        public DelegateIIIII           PDFlibSetFormFieldCheckStyle;

        public DelegateIIIW            PDFlibSetFormFieldChildTitle;

        public DelegateIIIIWW          PDFlibSetFormFieldChoiceSub;

        public DelegateIIII            PDFlibSetFormFieldChoiceType;

        public DelegateIIIDDD          PDFlibSetFormFieldColor;

        public DelegateIIIDDDD         PDFlibSetFormFieldColorCMYK;

        public DelegateIIIWD           PDFlibSetFormFieldColorSep;

        public DelegateIIII            PDFlibSetFormFieldComb;

        public DelegateIIIW            PDFlibSetFormFieldDefaultValue;

        public DelegateIIIW            PDFlibSetFormFieldDescription;

        public DelegateIIII            PDFlibSetFormFieldFlags;

        public DelegateIIII            PDFlibSetFormFieldFont;

        public DelegateIIII            PDFlibSetFormFieldHighlightMode;

        public DelegateIIIII           PDFlibSetFormFieldIcon;

        /// <summary>
        /// DelegateIIIIIIII is shared with PDFlibSetFormFieldTextFlags and
        /// PDFlibSetTableCellAlignment.
        /// </summary>
        public DelegateIIIIIIII        PDFlibSetFormFieldIconStyle;

        public DelegateIIII            PDFlibSetFormFieldMaxLen;

        public DelegateIIII            PDFlibSetFormFieldNoExport;

        public DelegateIIII            PDFlibSetFormFieldOptional;

        public DelegateIIII            PDFlibSetFormFieldPage;

        public DelegateIIII            PDFlibSetFormFieldPrintable;

        public DelegateIIII            PDFlibSetFormFieldReadOnly;

        public DelegateIIII            PDFlibSetFormFieldRequired;

        public DelegateIIIW            PDFlibSetFormFieldResetAction;

        public DelegateIIIWW           PDFlibSetFormFieldRichTextString;

        public DelegateIIII            PDFlibSetFormFieldRotation;

        public DelegateIIIII           PDFlibSetFormFieldSignatureImage;

        public DelegateIIII            PDFlibSetFormFieldStandardFont;

        public DelegateIIIWW           PDFlibSetFormFieldSubmitAction;

        public DelegateIIIWWI          PDFlibSetFormFieldSubmitActionEx;

        public DelegateIIII            PDFlibSetFormFieldTabOrder;

        public DelegateIIIIIIII        PDFlibSetFormFieldTextFlags;

        public DelegateIIID            PDFlibSetFormFieldTextSize;

        public DelegateIIIW            PDFlibSetFormFieldTitle;

        public DelegateIIIW            PDFlibSetFormFieldValue;

        public DelegateIIWW            PDFlibSetFormFieldValueByTitle;

        public DelegateIIII            PDFlibSetFormFieldVisible;

        public DelegateIIW             PDFlibSetGDIPlusFileName;

        public DelegateIIII            PDFlibSetGDIPlusOptions;

        public DelegateIIWI            PDFlibSetHTMLBoldFont;

        public DelegateIIWI            PDFlibSetHTMLBoldItalicFont;

        public DelegateIIWI            PDFlibSetHTMLItalicFont;

        public DelegateIIWI            PDFlibSetHTMLNormalFont;

        public DelegateIIB             PDFlibSetHeaderCommentsFromString;

        public DelegateIII             PDFlibSetImageAsMask;

        public DelegateIIDDDDDD        PDFlibSetImageMask;

        public DelegateIIDDDDDDDD      PDFlibSetImageMaskCMYK;

        public DelegateIII             PDFlibSetImageMaskFromImage;

        public DelegateIII             PDFlibSetImageOptional;

        public DelegateIIIII           PDFlibSetImageResolution;

        public DelegateIIIW            PDFlibSetInformation;

        public DelegateIII             PDFlibSetJPEGQuality;

        public DelegateIII             PDFlibSetJavaScriptMode;

        public DelegateIIWI            PDFlibSetKerning;

        public DelegateIII             PDFlibSetLineCap;

        public DelegateIIDDD           PDFlibSetLineColor;

        public DelegateIIDDDD          PDFlibSetLineColorCMYK;

        public DelegateIIWD            PDFlibSetLineColorSep;

        public DelegateIIDD            PDFlibSetLineDash;

        public DelegateIIW             PDFlibSetLineDashEx;

        public DelegateIII             PDFlibSetLineJoin;

        public DelegateIIW             PDFlibSetLineShader;

        /// <summary>
        /// DelegateIID also types PDFlibSetTextSize, PDFlibSetScale, PDFlibSetRenderScale,
        /// PDFlibMultiplyScale, PDFlibAppendSpace and PDFlibSetPageUserUnit.
        /// </summary>
        public DelegateIID             PDFlibSetLineWidth;

        public DelegateIIIDDDD         PDFlibSetMarkupAnnotStyle;

        /// <summary>
        /// The measure-dictionary setters follow three types. The counts are DelegateIIII, the
        /// Bounds, GPTS and LPTS item setters are DelegateIIIID, and PDFlibSetMeasureDictPDU is
        /// DelegateIIIIII.
        /// </summary>
        public DelegateIIII            PDFlibSetMeasureDictBoundsCount;

        public DelegateIIIID           PDFlibSetMeasureDictBoundsItem;

        public DelegateIIII            PDFlibSetMeasureDictCoordinateSystem;

        public DelegateIIII            PDFlibSetMeasureDictGPTSCount;

        public DelegateIIIID           PDFlibSetMeasureDictGPTSItem;

        public DelegateIIII            PDFlibSetMeasureDictLPTSCount;

        public DelegateIIIID           PDFlibSetMeasureDictLPTSItem;

        public DelegateIIIIII          PDFlibSetMeasureDictPDU;

        public DelegateIII             PDFlibSetMeasurementUnits;

        public DelegateIII             PDFlibSetNeedAppearances;

        public DelegateIIIB            PDFlibSetObjectFromString;

        public DelegateIIII            PDFlibSetOpenActionDestination;

        public DelegateIIIIIDDDD       PDFlibSetOpenActionDestinationFull;

        public DelegateIIW             PDFlibSetOpenActionJavaScript;

        public DelegateIIW             PDFlibSetOpenActionMenu;

        public DelegateIIIII           PDFlibSetOptionalContentConfigLocked;

        public DelegateIIIII           PDFlibSetOptionalContentConfigState;

        public DelegateIIIW            PDFlibSetOptionalContentGroupName;

        public DelegateIIII            PDFlibSetOptionalContentGroupPrintable;

        public DelegateIIII            PDFlibSetOptionalContentGroupVisible;

        public DelegateIII             PDFlibSetOrigin;

        public DelegateIIIDDD          PDFlibSetOutlineColor;

        public DelegateIIIID           PDFlibSetOutlineDestination;

        /// <summary>
        /// DelegateIIIIIIDDDD here differs from the DelegateIIIIIDDDD of
        /// PDFlibSetOpenActionDestinationFull.
        /// </summary>
        public DelegateIIIIIIDDDD      PDFlibSetOutlineDestinationFull;

        public DelegateIIIIDI          PDFlibSetOutlineDestinationZoom;

        public DelegateIIIW            PDFlibSetOutlineJavaScript;

        public DelegateIIIW            PDFlibSetOutlineNamedDestination;

        public DelegateIIIW            PDFlibSetOutlineOpenFile;

        /// <summary>
        /// DelegateIIIWIIIDDDDI is not shared with any other outline setter.
        /// </summary>
        public DelegateIIIWIIIDDDDI    PDFlibSetOutlineRemoteDestination;

        public DelegateIIIII           PDFlibSetOutlineStyle;

        public DelegateIIIW            PDFlibSetOutlineTitle;

        public DelegateIIIW            PDFlibSetOutlineWebLink;

        public DelegateIIIII           PDFlibSetOverprint;

        public DelegateIII             PDFlibSetPDFAMode;

        public DelegateIIIII           PDFlibSetPNGTransparencyColor;

        public DelegateIIW             PDFlibSetPageActionMenu;

        public DelegateIIIDDDD         PDFlibSetPageBox;

        public DelegateIIB             PDFlibSetPageContentFromString;

        public DelegateIIDD            PDFlibSetPageDimensions;

        public DelegateIII             PDFlibSetPageLayout;

        public DelegateIII             PDFlibSetPageMode;

        public DelegateIIW             PDFlibSetPageSize;

        public DelegateII              PDFlibSetPageThumbnail;

        public DelegateIIIII           PDFlibSetPageTransparencyGroup;

        public DelegateIID             PDFlibSetPageUserUnit;

        public DelegateIII             PDFlibSetPrecision;

        public DelegateIIB             PDFlibSetPrinterDevModeFromString;

        public DelegateIII             PDFlibSetRenderCropType;

        public DelegateIII             PDFlibSetRenderDCErasePage;

        public DelegateIIII            PDFlibSetRenderDCOffset;

        public DelegateIIII            PDFlibSetRenderOptions;

        public DelegateIID             PDFlibSetRenderScale;

        public DelegateIID             PDFlibSetScale;

        public DelegateIIIW            PDFlibSetSignProcessCustomSubFilter;

        public DelegateIIIW            PDFlibSetSignProcessField;

        public DelegateIIIDDDD         PDFlibSetSignProcessFieldBounds;

        public DelegateIIIWI           PDFlibSetSignProcessFieldImageFromFile;

        public DelegateIIII            PDFlibSetSignProcessFieldPage;

        /// <summary>
        /// DelegateIIIWWW is the type of this field only among the sign-process setters.
        /// </summary>
        public DelegateIIIWWW          PDFlibSetSignProcessInfo;

        public DelegateIIII            PDFlibSetSignProcessKeyset;

        public DelegateIIIWW           PDFlibSetSignProcessPFXFromFile;

        public DelegateIIII            PDFlibSetSignProcessPassthrough;

        public DelegateIIII            PDFlibSetSignProcessSubFilter;

        public DelegateIIW             PDFlibSetTabOrderMode;

        /// <summary>
        /// The table-level border setters pair up by type. PDFlibSetTableBorderColor and
        /// PDFlibSetTableThinBorders share DelegateIIIIDDD, and their CMYK forms share
        /// DelegateIIIIDDDD.
        /// </summary>
        public DelegateIIIIDDD         PDFlibSetTableBorderColor;

        public DelegateIIIIDDDD        PDFlibSetTableBorderColorCMYK;

        public DelegateIIIID           PDFlibSetTableBorderWidth;

        public DelegateIIIIIIII        PDFlibSetTableCellAlignment;

        /// <summary>
        /// Cell background and cell text colour share DelegateIIIIIIIDDD, and their CMYK forms
        /// share DelegateIIIIIIIDDDD. Cell border colour uses DelegateIIIIIIIIDDD instead.
        /// </summary>
        public DelegateIIIIIIIDDD      PDFlibSetTableCellBackgroundColor;

        public DelegateIIIIIIIDDDD     PDFlibSetTableCellBackgroundColorCMYK;

        public DelegateIIIIIIIIDDD     PDFlibSetTableCellBorderColor;

        public DelegateIIIIIIIIDDDD    PDFlibSetTableCellBorderColorCMYK;

        /// <summary>
        /// Shares DelegateIIIIIIIID with PDFlibSetTableCellPadding. PDFlibSetTableColumnWidth and
        /// PDFlibSetTableRowHeight share DelegateIIIIID.
        /// </summary>
        public DelegateIIIIIIIID       PDFlibSetTableCellBorderWidth;

        public DelegateIIIIIW          PDFlibSetTableCellContent;

        public DelegateIIIIIIIID       PDFlibSetTableCellPadding;

        public DelegateIIIIIIIDDD      PDFlibSetTableCellTextColor;

        public DelegateIIIIIIIDDDD     PDFlibSetTableCellTextColorCMYK;

        public DelegateIIIIIIID        PDFlibSetTableCellTextSize;

        public DelegateIIIIID          PDFlibSetTableColumnWidth;

        public DelegateIIIIID          PDFlibSetTableRowHeight;

        public DelegateIIIIDDD         PDFlibSetTableThinBorders;

        public DelegateIIIIDDDD        PDFlibSetTableThinBordersCMYK;

        /// <summary>
        /// PDFlibSetTempFile and PDFlibSetTempPath are both DelegateIIW, while PDFlibTestTempPath
        /// is DelegateII.
        /// </summary>
        public DelegateIIW             PDFlibSetTempFile;

        public DelegateIIW             PDFlibSetTempPath;

        public DelegateIII             PDFlibSetTextAlign;

        public DelegateIID             PDFlibSetTextCharSpacing;

        public DelegateIIDDD           PDFlibSetTextColor;

        public DelegateIIDDDD          PDFlibSetTextColorCMYK;

        public DelegateIIWD            PDFlibSetTextColorSep;

        public DelegateIIDDDD          PDFlibSetTextExtractionArea;

        public DelegateIIII            PDFlibSetTextExtractionOptions;

        public DelegateIIIDD           PDFlibSetTextExtractionScaling;

        public DelegateIID             PDFlibSetTextExtractionWordGap;

        public DelegateIII             PDFlibSetTextHighlight;

        public DelegateIIDDD           PDFlibSetTextHighlightColor;

        public DelegateIIDDDD          PDFlibSetTextHighlightColorCMYK;

        public DelegateIIWD            PDFlibSetTextHighlightColorSep;

        public DelegateIII             PDFlibSetTextMode;

        public DelegateIID             PDFlibSetTextRise;

        public DelegateIID             PDFlibSetTextScaling;

        public DelegateIIW             PDFlibSetTextShader;

        public DelegateIID             PDFlibSetTextSize;

        public DelegateIID             PDFlibSetTextSpacing;

        public DelegateIII             PDFlibSetTextUnderline;

        public DelegateIIDDD           PDFlibSetTextUnderlineColor;

        public DelegateIIDDDD          PDFlibSetTextUnderlineColorCMYK;

        public DelegateIIWD            PDFlibSetTextUnderlineColorSep;

        public DelegateIIWD            PDFlibSetTextUnderlineCustomDash;

        public DelegateIIDD            PDFlibSetTextUnderlineDash;

        public DelegateIID             PDFlibSetTextUnderlineDistance;

        public DelegateIID             PDFlibSetTextUnderlineWidth;

        public DelegateIID             PDFlibSetTextWordSpacing;

        public DelegateIII             PDFlibSetTransparency;

        public DelegateIIII            PDFlibSetViewerPreferences;

        public DelegateIIWI            PDFlibSetXFAFormFieldAccess;

        public DelegateIIWDDD          PDFlibSetXFAFormFieldBorderColor;

        public DelegateIIWI            PDFlibSetXFAFormFieldBorderPresence;

        public DelegateIIWD            PDFlibSetXFAFormFieldBorderWidth;

        public DelegateIIWW            PDFlibSetXFAFormFieldValue;

        public DelegateIIBI            PDFlibSetXFAFromString;

        public DelegateIIWII           PDFlibSetupPrinter;

        /// <summary>
        /// DelegateIIWWWWWWWWW appears on this field alone.
        /// </summary>
        public DelegateIIWWWWWWWWW     PDFlibSignFile;

        public DelegateIII             PDFlibSplitPageText;

        public DelegateIIDD            PDFlibStartPath;

        public DelegateIIWWII          PDFlibStoreCustomDataFromFile;

        /// <summary>
        /// DelegateIISBII has no other field in this table.
        /// </summary>
        public DelegateIISBII          PDFlibStoreCustomDataFromString;

        public DelegateII              PDFlibStringResultLength;

        public DelegateII              PDFlibTestTempPath;

        /// <summary>
        /// DelegateIIWWWII types this field only.
        /// </summary>
        public DelegateIIWWWII         PDFlibTransformFile;

        public DelegateIII             PDFlibUpdateAndFlattenFormField;

        public DelegateIII             PDFlibUpdateAppearanceStream;

        public DelegateIIW             PDFlibUpdateTrueTypeSubsettedFont;

        public DelegateIII             PDFlibUseKerning;

        /// <summary>
        /// Like every field above, this holds null until assigned, and calling it then throws
        /// NullReferenceException. Any delegate stored here stays valid only while the module that
        /// supplied its address remains loaded.
        /// </summary>
        public DelegateIII             PDFlibUseUnsafeContentStreams;

    }
}

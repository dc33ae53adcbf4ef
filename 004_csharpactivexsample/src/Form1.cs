/*
 * Each button handler creates its own PDFlibraryClass instance, does one job against sample files
 * or files written by other handlers, and shows the result in a message box, a viewer launched
 * with Process.Start, or pictureBox1. Handlers share no state, but two of them depend on call
 * order: the layer count and bookmark count buttons read OptionalContentGroup.pdf and
 * NewOutline.pdf, which only the layer and bookmark buttons create. Input paths climb three
 * folders up from the working directory, and output files are written into the working directory
 * itself.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PDFlibAX;

namespace csharp_activex_sample
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// No NewDocument is called, so the text lands in the document the new instance starts
        /// with; SetOrigin runs before DrawText so that the point 100,100 is placed against that
        /// origin.
        /// </summary>
        private void btnDrawText_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            String outputFile = "drawText.pdf";
            pdfLib.SetOrigin(1);
            pdfLib.DrawText(100, 100, "Hello world from C# and the ActiveX edition of PDF Library");
            pdfLib.SaveToFile(outputFile);
            // Process.Start passes the relative file name to the shell, which opens it with the
            // program registered for .pdf files.
            Process.Start(outputFile);
        }
        private void btnDrawHTMLText_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            String outputFile = "drawHTMLText.pdf";
            Int32 docID = pdfLib.NewDocument();
            // The second call starts 30 units below the first (760 down to 730), so the bullet
            // list sits under the formatted line.
            pdfLib.DrawHTMLText(40, 760, 200, "Here is some <b>bold</b>, <i>italic</i> and <u>underlined</u> text");
            pdfLib.DrawHTMLText(40, 730, 200, "<ul><li>This</li><li>is</li><li>a</li><li>bullet</li><li>list</li></ul>");
            pdfLib.SaveToFile(outputFile);
            // RemoveDocument follows SaveToFile because the save writes out the document being
            // removed here.
            pdfLib.RemoveDocument(docID);
            Process.Start(outputFile);
        }
        private void btnGetPageText_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            String inputFile = @"..\..\..\Sample1.pdf";
            Int32 docID = pdfLib.NewDocument();
            Int32 loadedID = pdfLib.LoadFromFile(inputFile, "");
            pdfLib.SelectPage(1);
            // SelectPage runs before GetPageText so the read works on the first page of the loaded
            // sample.
            MessageBox.Show(pdfLib.GetPageText(1));
            pdfLib.RemoveDocument(loadedID);
            pdfLib.RemoveDocument(docID);
        }
        private void btnExtractPages_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            String inputFile = @"..\..\..\Sample1.pdf";
            Int32 startPage = 1;
            // A start and end page of 1 and 1 take only the first page.
            Int32 endPage = 1;
            String outputFile = "Sample1_extracted.pdf";
            Int32 docId = pdfLib.LoadFromFile(inputFile, "");
            Int32 extractResult = pdfLib.ExtractPages(startPage, endPage);
            // The code treats a result of 0 as failure, and only a non-zero result leads to saving
            // and opening the output.
            if (extractResult == 0)
                MessageBox.Show("Page(s) could not be extracted.");
            else
            {
                MessageBox.Show("Page(s) successfully extracted.");
                pdfLib.SaveToFile(outputFile);
                Process.Start(outputFile);
            }
            pdfLib.RemoveDocument(docId);
        }
        private void btnPrintDocument_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            String inputFile = @"..\..\..\Sample1.pdf";
            Int32 docId = pdfLib.LoadFromFile(inputFile, "");
            // Simple Print Version, you could also specify it manually 
            String printName = pdfLib.GetDefaultPrinterName();
            Int32 startPage = 1;
            // Using PageCount as the end page prints the whole document, for example pages 1 to 3
            // of a three-page file.
            Int32 endPage = pdfLib.PageCount();
            Int32 pageScaling = 0;
            Int32 autoRotateCenter = 0;
            // The value PrintOptions returns is passed straight to PrintDocument as its last
            // argument.
            Int32 printOptions = pdfLib.PrintOptions(pageScaling, autoRotateCenter, inputFile);
            pdfLib.PrintDocument(printName, startPage, endPage, printOptions);
            pdfLib.RemoveDocument(docId);
        }
        private void btnGetPrinterNames_Click(object sender, EventArgs e)
        {
            MessageBox.Show(new PDFlibraryClass().GetPrinterNames());
        }
        private void btnDARenderPageToVariant_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            string inputFile = @"..\..\..\Sample1.pdf";
            string password = "";
            int pageNumber = 1;

            // Open file to get file handle
            int fileHandle = pdfLib.DAOpenFile(inputFile, password);

            // Find page in file using handle and page index
            int pageHandle = pdfLib.DAFindPage(fileHandle, pageNumber);

            // Get page dimensions in Points
            double pageHeight = pdfLib.DAGetPageHeight(fileHandle, pageHandle);
            double pageWidth = pdfLib.DAGetPageWidth(fileHandle, pageHandle);

            // Calculate DPI to fit content on PictureBox
            int DPIWidth = Convert.ToInt32((pictureBox1.Width / pageWidth) * 72);
            int DPIHeight = Convert.ToInt32((pictureBox1.Height / pageHeight) * 72);
            // The smaller DPI is chosen so the tighter axis sets the scale.
            int DPI = (DPIWidth < DPIHeight) ? DPIWidth : DPIHeight;

            // Render page to byte array and display it in PictureBox
            MemoryStream ms = new MemoryStream((byte[])pdfLib.DARenderPageToVariant(fileHandle,
                pageHandle, 0, DPI));
            Image previousImage = pictureBox1.Image;
            pictureBox1.Image = Image.FromStream(ms);
            if (previousImage != null) previousImage.Dispose();

            // Close file
            pdfLib.DACloseFile(fileHandle);
        }
        private void btnNewOptionalContentGroup_Click(object sender, EventArgs e)
        {
            /*
             * CreateOptionalContentGroups
             * Creates two text drawing instructions and sets them to optional
             * (OCG Layer). Also creates the layer visibility info for the
             * Acrobat OCG dialog.
            */
            PDFlibrary pdfLib = new PDFlibraryClass();
            String output_file = "OptionalContentGroup.pdf";
            Int32 docId = pdfLib.NewDocument();

            //  createOCG 1
            int OcgId = pdfLib.NewOptionalContentGroup("OCG 1");

            //  create a content stream
            int streamId = pdfLib.NewContentStream();
            // The stream must be selected before DrawText so that the text goes into it and can
            // then be marked optional.
            pdfLib.SelectContentStream(streamId);
            // add some instructions
            pdfLib.DrawText(100, 750, "This text belongs to OCG 1.");
            //  set content optional
            pdfLib.SetContentStreamOptional(OcgId);
            //  set the ocgs visible in the initial view
            pdfLib.SetOptionalContentGroupVisible(OcgId, 1);

            //  create another ocg
            int OcgId2 = pdfLib.NewOptionalContentGroup("OCG 2");

            //  create a second content stream and select it
            int streamId2 = pdfLib.NewContentStream();
            pdfLib.SelectContentStream(streamId2);

            // add some instructions
            pdfLib.DrawText(100, 730, "This text belongs to OCG 2.");

            //  set content optional
            pdfLib.SetContentStreamOptional(OcgId2);

            //  set the ocgs visible in the initial view
            pdfLib.SetOptionalContentGroupVisible(OcgId2, 1);

            pdfLib.SaveToFile(output_file);
            pdfLib.RemoveDocument(docId);
            // open document in Acrobat to see the result
            Process.Start(output_file);
        }
        private void btnOptionalContentGroupCount_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            // This file exists only after the NewOptionalContentGroup button has run.
            String input_file = "OptionalContentGroup.pdf";
            Int32 docId = pdfLib.LoadFromFile(input_file, "");
            pdfLib.SelectDocument(docId);
            MessageBox.Show(Convert.ToString(pdfLib.OptionalContentGroupCount()));
            pdfLib.RemoveDocument(docId);
        }
        private void btnNewOutline_Click(object sender, EventArgs e)
        {
            // Outlines (aka Bookmarks)
            PDFlibrary pdfLib = new PDFlibraryClass();
            string inputFile = @"..\..\..\Sample1.pdf";
            string outputFile = "NewOutline.pdf";
            int docId = pdfLib.LoadFromFile(inputFile, "");
            // The page height sets the bookmark positions, for example 396 and 792 for a
            // 792-unit-high page.
            double pageHeight = pdfLib.PageHeight();
            // Add outlines
            int outlineId1 = pdfLib.NewOutline(0, "Bookmark 1", 1, pageHeight / 2);
            int outlineId2 = pdfLib.NewOutline(0, "Bookmark 2", 1, pageHeight);
            // An id of 0 from either call is treated as failure, and in that case nothing is
            // saved.
            if ((outlineId1 == 0) || (outlineId2 == 0))
                MessageBox.Show("Error occurred while adding bookmark.");
            else
            {
                pdfLib.SaveToFile(outputFile);
                Process.Start(outputFile);
            }
            pdfLib.RemoveDocument(docId);
        }
        private void btnOutlineCount_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            // This file exists only after the NewOutline button has run.
            string inputFile = "NewOutline.pdf";
            int docId = pdfLib.LoadFromFile(inputFile, "");
            pdfLib.SelectDocument(docId);
            MessageBox.Show(Convert.ToString(pdfLib.OutlineCount()));
            pdfLib.RemoveDocument(docId);
        }
        private void btnMergeDocument_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            string inputFile1 = @"..\..\..\Sample1.pdf";
            string inputFile2 = @"..\..\..\Sample2.pdf";
            string outputFile = "MergedSamples.pdf";
            pdfLib.LoadFromFile(inputFile1, "");
            // SelectedDocument is read right after each load, so the code relies on a loaded file
            // becoming the selected document.
            int docId1 = pdfLib.SelectedDocument();
            pdfLib.LoadFromFile(inputFile2, "");
            int docId2 = pdfLib.SelectedDocument();
            // Document 1 is selected again so that document 2 is merged into it and SaveToFile
            // writes the combined result.
            pdfLib.SelectDocument(docId1);
            pdfLib.MergeDocument(docId2);
            pdfLib.SaveToFile(outputFile);
            Process.Start(outputFile);
            pdfLib.RemoveDocument(docId1);
        }
        private void btnMergeFileList_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            String listName = "Sample";
            String inputFile1 = @"..\..\..\Sample1.pdf";
            String inputFile2 = @"..\..\..\Sample2.pdf";
            String outputFile = "MergeFileListSample.pdf";
            // Both files are queued under the same list name, and MergeFileList writes straight to
            // the output file without loading any document into the instance.
            pdfLib.AddToFileList(listName, inputFile1);
            pdfLib.AddToFileList(listName, inputFile2);
            pdfLib.MergeFileList(listName, outputFile);
            Process.Start(outputFile);
        }
        private void btnGetInformation_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            String inputFile1 = @"..\..\..\Sample1.pdf";
            Int32 docId = pdfLib.LoadFromFile(inputFile1, "");
            pdfLib.SelectDocument(docId);

            // The values 0, 1 and 2 are stored in the title, author and subject variables.
            String title = pdfLib.GetInformation(0);
            String author = pdfLib.GetInformation(1);
            String subject = pdfLib.GetInformation(2);

            // Each message box is modal, so the three values appear one after another.
            foreach (string t in new[] { title, author, subject })
            {
                MessageBox.Show(t);
            }
        }
        private void btnFindImages_Click(object sender, EventArgs e)
        {
            PDFlibrary pdfLib = new PDFlibraryClass();
            String inputPath = @"..\..\..\Images.pdf";
            Int32 docId = pdfLib.LoadFromFile(inputPath, "");
            pdfLib.SelectDocument(docId);
            // The count returned by FindImages is converted to text for display.
            MessageBox.Show(Convert.ToString(pdfLib.FindImages()));
            pdfLib.RemoveDocument(docId);
        }
    }
}

/*
 * Drives a native PDF library through one shared wrapper object, with each button handler running
 * a short demo of its own. The constructor picks the 32-bit or 64-bit library file and loads it.
 * Every handler then works through the library's selected document: it usually creates or loads
 * one, acts on it, saves the output into the working directory, opens that file with the shell and
 * removes the document by index. Some handlers read files that other handlers write, so each count
 * button needs its matching create button clicked first. Sample input files are found by paths
 * relative to the working directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace csharp_dll_sample
{
    public partial class Form1 : Form
    {
         /// <summary>
         /// One library instance shared by every handler; documents it holds stay loaded until they
         /// are removed by index.
         /// </summary>
         PDFlibDLL.PDFlibrary PDF;

        public Form1()
        {
            InitializeComponent();

            string sDLLPath;
            // A native DLL can only be loaded into a process of the same bitness, and IntPtr.Size
            // is 4 in a 32-bit process and 8 in a 64-bit one.
            if (IntPtr.Size == 4)   // we're in a 32-bit process
            {
                sDLLPath = "PDFlibDLL32.dll";
            }
            else
            {
                sDLLPath = "PDFlibDLL64.dll";
            }
            // Looks in the working directory first, then in the Windows system directory, and only
            // when both miss falls back to a path four directories up.
            if(!File.Exists(sDLLPath) && !File.Exists(Environment.SystemDirectory + @"\" + sDLLPath)) sDLLPath = @"..\..\..\..\DLL\" + sDLLPath;

            PDF = new PDFlibDLL.PDFlibrary(sDLLPath);
            // A failed load is only reported; the form still opens and all buttons stay enabled.
            if (!PDF.LibraryLoaded()) MessageBox.Show("Could not locate the PDF Library DLL!");
        }

        private void btnDrawText_Click(object sender, EventArgs e)
        {
            string outpath = @".\drawText.pdf";
            
            // Draws into whichever document is currently selected rather than a new one, and with
            // this origin the y of 100 is measured from the top edge.
            PDF.SetOrigin(1);            //  set the origin to 'top'
            PDF.DrawText(80, 100, "Hello world from C# and losLab PDF Library");

            PDF.SaveToFile(outpath);     //  save the file
            Process.Start(outpath);      //  show the file
        }

        private void btnDrawHTMLText_Click(object sender, EventArgs e)
        {
            string outpath = @".\drawHTMLText.pdf";

            int nDocIndex = PDF.NewDocument();             //  a new 'blank' document

            PDF.DrawHTMLText(40, 760, 200, "Here is some <b>bold</b>, <i>italic</i> and <u>underlined</u> text");
            PDF.DrawHTMLText(40, 730, 200, "<ul><li>This</li><li>is</li><li>a</li><li>bullet</li><li>list</li></ul>");

            PDF.SaveToFile(outpath);                        //  ... save the file
            // Removing the document after the save frees its slot in the library; the saved file
            // is kept.
            PDF.RemoveDocument(nDocIndex);
            Process.Start(outpath);
        }

        private void btnGetPageText_Click(object sender, EventArgs e)
        {
            string inpath = @"..\..\..\Sample1.pdf";

            int index = PDF.NewDocument();          //  a new 'blank' document
            int loaded = PDF.LoadFromFile(inpath, "");  //  load the pdf
            // Page numbers start at 1 here.
            PDF.SelectPage(1);                      //  select the 1st page
            MessageBox.Show(PDF.GetPageText(1));    //  get the 1st page text

            PDF.RemoveDocument(loaded);
            PDF.RemoveDocument(index);
        }

        private void btnExtractPages_Click(object sender, EventArgs e)
        {
            string inpath = @"..\..\..\Sample1.pdf";
            int startpage = 1;
            int endpage = 1;

            string outpath = @".\Sample1Extracted.pdf";

            int nDocIndex = PDF.LoadFromFile(inpath, "");

            // A return of 0 from ExtractPages is treated as failure, and in that case nothing is
            // saved.
            if (PDF.ExtractPages(startpage, endpage) == 0) //  extract the 1st page
            {
                MessageBox.Show("Page(s) could not be extracted.");
            }
            else
            {
                MessageBox.Show("Page(s) successfully extracted.");
                PDF.SaveToFile(outpath);
                Process.Start(outpath);
            }

            PDF.RemoveDocument(nDocIndex);
        }

        private void btnPrintDocument_Click(object sender, EventArgs e)
        {
            string inpath = @"..\..\..\Sample1.pdf";
            string printername;
            int startpage = 1;
            int endpage;

            int nDocIndex = PDF.LoadFromFile(inpath, "");

            printername = PDF.GetDefaultPrinterName();              //  default printer
            // Printing runs from page 1 through PageCount, so the whole document is sent.
            endpage = PDF.PageCount();                              //  last page of pdf

            int pagescaling = 0;
            int autorotatecenter = 0;
            // The value returned here is passed straight to PrintDocument as its options argument.
            int printoptions = PDF.PrintOptions(pagescaling, autorotatecenter, inpath);

            PDF.PrintDocument(printername, startpage, endpage, printoptions);

            PDF.RemoveDocument(nDocIndex);
        }

        private void btnGetPrinterNames_Click(object sender, EventArgs e)
        {
            MessageBox.Show(PDF.GetPrinterNames());
        }

        private void btnDARenderPageToString_Click(object sender, EventArgs e)
        {
            string inpath = @"..\..\..\Sample1.pdf";
            string passwd = ""; // no password
            int pagenum = 1;

            int docindex;
            int daindex;
            Double height;
            Double width;
            int daheight;
            int dawidth;
            int rez;

            docindex = PDF.DAOpenFile(inpath, passwd);

            daindex = PDF.DAFindPage(docindex, pagenum);
            height = PDF.DAGetPageHeight(docindex, daindex);
            width = PDF.DAGetPageWidth(docindex, daindex);

            // The box is 507 by 584 pixels and page sizes are in points, 72 to the inch, so each
            // ratio times 72 is a resolution in dots per inch; for a 612 by 792 point page,
            // 507/612*72 rounds to 60 and 584/792*72 rounds to 53.
            dawidth = Convert.ToInt32(pictureBox1.Width / width * 72);
            daheight = Convert.ToInt32(pictureBox1.Height / height * 72);
            // Taking the smaller value, 53 in that example, keeps the rendered page inside the box
            // in both directions: 612/72*53 is about 450 and 792/72*53 is about 583.
            if (dawidth < daheight) rez = dawidth; else rez = daheight;

            // The page comes back as bytes, and the stream is left open because an image built
            // with Image.FromStream needs its stream for as long as the image is used.
            MemoryStream stream = new MemoryStream(PDF.DARenderPageToString(docindex, daindex, 0, rez));
            System.Drawing.Image previousImage = pictureBox1.Image;
            pictureBox1.Image = System.Drawing.Image.FromStream(stream);
            if (previousImage != null) previousImage.Dispose();

            // The picture box keeps the decoded image, so the source file can be closed once
            // rendering is done.
            PDF.DACloseFile(docindex);
        }

        private void btnNewOptionalContentGroup_Click(object sender, EventArgs e)
        {
            string outpath = @".\OptionalContentGroup.pdf";

            int index = PDF.NewDocument();

            int ocgindex1 = PDF.NewOptionalContentGroup("OCG 1");
            // The new content stream must be selected before drawing, so that the text goes into
            // it and can then be tied to the layer.
            int isindex = PDF.NewContentStream();
            PDF.SelectContentStream(isindex);
            PDF.DrawText(100, 750, "This text belongs to OCG 1");
            PDF.SetContentStreamOptional(ocgindex1);
            // Passing 1 marks the group visible.
            PDF.SetOptionalContentGroupVisible(ocgindex1, 1);

            int ocgindex2 = PDF.NewOptionalContentGroup("OCG 2");
            // A second stream is made and drawn into, then tied to the second group.
            int isindex2 = PDF.NewContentStream();
            PDF.SelectContentStream(isindex2);
            PDF.DrawText(100, 730, "This text belongs to OCG 2.");
            PDF.SetContentStreamOptional(ocgindex2);
            PDF.SetOptionalContentGroupVisible(ocgindex2, 1);

            PDF.SaveToFile(outpath);
            PDF.RemoveDocument(index);
            Process.Start(outpath);
        }

        private void btnOptionalContentGroupCount_Click(object sender, EventArgs e)
        {
            // Reads the file that the NewOptionalContentGroup button writes, so that button must
            // be clicked first.
            string inpath = @".\OptionalContentGroup.pdf";

            int index = PDF.LoadFromFile(inpath, "");
            PDF.SelectDocument(index);
            MessageBox.Show(Convert.ToString(PDF.OptionalContentGroupCount()));
            PDF.RemoveDocument(index);
        }

        private void btnNewOutline_Click(object sender, EventArgs e)
        {
            string inpath = @"..\..\..\Sample1.pdf";
            string outpath = @".\NewOutline.pdf";

            int index = PDF.LoadFromFile(inpath, "");
            // This page height places the two bookmark targets on page 1, one at half the height
            // and one at the full height.
            Double pageheight = PDF.PageHeight();

            int newindex = PDF.NewOutline(0, "Bookmark 1", 1, pageheight / 2);
            int newindex2 = PDF.NewOutline(0, "Bookmark 2", 1, pageheight);

            // NewOutline returns 0 when a bookmark can't be added, and a failure of either call
            // skips the save.
            if (newindex == 0 || newindex2 == 0)
            {
                MessageBox.Show("Sorry, the bookmark could not be added.");
            }
            else
            {
                PDF.SaveToFile(outpath);
                Process.Start(outpath);
            }

            PDF.RemoveDocument(index);
        }

        private void btnOutlineCount_Click(object sender, EventArgs e)
        {
            // Reads the file that the NewOutline button writes, so that button must be clicked
            // first.
            string inpath = @".\NewOutline.pdf";

            int index = PDF.LoadFromFile(inpath, "");
            PDF.SelectDocument(index);
            MessageBox.Show(Convert.ToString(PDF.OutlineCount()));
            PDF.RemoveDocument(index);
        }

        private void btnMergeDocument_Click(object sender, EventArgs e)
        {
            string inpath = @"..\..\..\Sample1.pdf";
            string inpath2 = @"..\..\..\Sample2.pdf";
            string outpath = @".\MergedSamples.pdf";

            PDF.LoadFromFile(inpath, "");
            // Relies on LoadFromFile leaving the loaded document selected, so reading
            // SelectedDocument right after each load gets that document's index.
            int index = PDF.SelectedDocument();
            PDF.LoadFromFile(inpath2, "");
            int index2 = PDF.SelectedDocument();

            PDF.SelectDocument(index);
            // The second document is merged into the first one, selected again here, and that
            // merged first document is what gets saved.
            PDF.MergeDocument(index2);

            PDF.SaveToFile(outpath);
            Process.Start(outpath);

            PDF.RemoveDocument(index);
        }

        private void btnMergeFileList_Click(object sender, EventArgs e)
        {
            string filename = "Sample";
            string inpath = @"..\..\..\Sample1.pdf";
            string inpath2 = @"..\..\..\Sample2.pdf";
            string outpath = @".\MergeFileListSample.pdf";

            // Both files are added under the same list name, and MergeFileList then writes their
            // merge straight to the output path.
            PDF.AddToFileList(filename, inpath);
            PDF.AddToFileList(filename, inpath2);

            PDF.MergeFileList(filename, outpath);

            Process.Start(outpath);
        }

        private void btnGetInformation_Click(object sender, EventArgs e)
        {
            string inpath = @"..\..\..\Sample1.pdf";
            int index = PDF.LoadFromFile(inpath, "");
            PDF.SelectDocument(index);
            // Three information fields are read by index, and each is shown in its own message
            // box.
            string[] arResults = {	PDF.GetInformation(0),
        							PDF.GetInformation(1),
        							PDF.GetInformation(2)
				            };

            foreach (string s in arResults)
            {
                MessageBox.Show(s);
            }
            PDF.RemoveDocument(index);
        }

        private void btnFindImages_Click(object sender, EventArgs e)
        {
            string inpath = @"..\..\..\Images.pdf";
            int index = PDF.LoadFromFile(inpath, "");
            PDF.SelectDocument(index);
            // Shows the number that FindImages returns for the selected document.
            MessageBox.Show(Convert.ToString(PDF.FindImages()));
            PDF.RemoveDocument(index);
        }
    }
}

namespace csharp_activex_sample
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.btnDrawText = new System.Windows.Forms.Button();
            this.lblExtraction = new System.Windows.Forms.Label();
            this.lblRenderingandPrinting = new System.Windows.Forms.Label();
            this.lblLayers = new System.Windows.Forms.Label();
            this.btnDrawHTMLText = new System.Windows.Forms.Button();
            this.btnGetPageText = new System.Windows.Forms.Button();
            this.btnExtractPages = new System.Windows.Forms.Button();
            this.btnPrintDocument = new System.Windows.Forms.Button();
            this.btnGetPrinterNames = new System.Windows.Forms.Button();
            this.btnDARenderPageToVariant = new System.Windows.Forms.Button();
            this.btnNewOptionalContentGroup = new System.Windows.Forms.Button();
            this.btnOptionalContentGroupCount = new System.Windows.Forms.Button();
            this.lblOutlines = new System.Windows.Forms.Label();
            this.btnNewOutline = new System.Windows.Forms.Button();
            this.btnOutlineCount = new System.Windows.Forms.Button();
            this.lblDocumentmanipulation = new System.Windows.Forms.Label();
            this.btnMergeDocument = new System.Windows.Forms.Button();
            this.btnMergeFileList = new System.Windows.Forms.Button();
            this.btnGetInformation = new System.Windows.Forms.Button();
            this.lblDocumentproperties = new System.Windows.Forms.Label();
            this.btnFindImages = new System.Windows.Forms.Button();
            this.lblImagehandling = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(40, 30);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(32, 13);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Text";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDrawText
            // 
            this.btnDrawText.Location = new System.Drawing.Point(43, 46);
            this.btnDrawText.Name = "btnDrawText";
            this.btnDrawText.Size = new System.Drawing.Size(101, 23);
            this.btnDrawText.TabIndex = 1;
            this.btnDrawText.Text = "DrawText";
            this.btnDrawText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDrawText.UseVisualStyleBackColor = true;
            this.btnDrawText.Click += new System.EventHandler(this.btnDrawText_Click);
            // 
            // lblExtraction
            // 
            this.lblExtraction.AutoSize = true;
            this.lblExtraction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtraction.Location = new System.Drawing.Point(40, 112);
            this.lblExtraction.Name = "lblExtraction";
            this.lblExtraction.Size = new System.Drawing.Size(64, 13);
            this.lblExtraction.TabIndex = 3;
            this.lblExtraction.Text = "Extraction";
            this.lblExtraction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRenderingandPrinting
            // 
            this.lblRenderingandPrinting.AutoSize = true;
            this.lblRenderingandPrinting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRenderingandPrinting.Location = new System.Drawing.Point(40, 192);
            this.lblRenderingandPrinting.Name = "lblRenderingandPrinting";
            this.lblRenderingandPrinting.Size = new System.Drawing.Size(137, 13);
            this.lblRenderingandPrinting.TabIndex = 4;
            this.lblRenderingandPrinting.Text = "Rendering and Printing";
            this.lblRenderingandPrinting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLayers
            // 
            this.lblLayers.AutoSize = true;
            this.lblLayers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLayers.Location = new System.Drawing.Point(40, 301);
            this.lblLayers.Name = "lblLayers";
            this.lblLayers.Size = new System.Drawing.Size(44, 13);
            this.lblLayers.TabIndex = 5;
            this.lblLayers.Text = "Layers";
            this.lblLayers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDrawHTMLText
            // 
            this.btnDrawHTMLText.Location = new System.Drawing.Point(43, 75);
            this.btnDrawHTMLText.Name = "btnDrawHTMLText";
            this.btnDrawHTMLText.Size = new System.Drawing.Size(101, 23);
            this.btnDrawHTMLText.TabIndex = 6;
            this.btnDrawHTMLText.Text = "DrawHTMLText";
            this.btnDrawHTMLText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDrawHTMLText.UseVisualStyleBackColor = true;
            this.btnDrawHTMLText.Click += new System.EventHandler(this.btnDrawHTMLText_Click);
            // 
            // btnGetPageText
            // 
            this.btnGetPageText.Location = new System.Drawing.Point(43, 128);
            this.btnGetPageText.Name = "btnGetPageText";
            this.btnGetPageText.Size = new System.Drawing.Size(98, 23);
            this.btnGetPageText.TabIndex = 7;
            this.btnGetPageText.Text = "GetPageText";
            this.btnGetPageText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetPageText.UseVisualStyleBackColor = true;
            this.btnGetPageText.Click += new System.EventHandler(this.btnGetPageText_Click);
            // 
            // btnExtractPages
            // 
            this.btnExtractPages.Location = new System.Drawing.Point(43, 157);
            this.btnExtractPages.Name = "btnExtractPages";
            this.btnExtractPages.Size = new System.Drawing.Size(98, 23);
            this.btnExtractPages.TabIndex = 8;
            this.btnExtractPages.Text = "ExtractPages";
            this.btnExtractPages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExtractPages.UseVisualStyleBackColor = true;
            this.btnExtractPages.Click += new System.EventHandler(this.btnExtractPages_Click);
            // 
            // btnPrintDocument
            // 
            this.btnPrintDocument.Location = new System.Drawing.Point(43, 208);
            this.btnPrintDocument.Name = "btnPrintDocument";
            this.btnPrintDocument.Size = new System.Drawing.Size(101, 23);
            this.btnPrintDocument.TabIndex = 9;
            this.btnPrintDocument.Text = "PrintDocument";
            this.btnPrintDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintDocument.UseVisualStyleBackColor = true;
            this.btnPrintDocument.Click += new System.EventHandler(this.btnPrintDocument_Click);
            // 
            // btnGetPrinterNames
            // 
            this.btnGetPrinterNames.Location = new System.Drawing.Point(43, 237);
            this.btnGetPrinterNames.Name = "btnGetPrinterNames";
            this.btnGetPrinterNames.Size = new System.Drawing.Size(101, 23);
            this.btnGetPrinterNames.TabIndex = 10;
            this.btnGetPrinterNames.Text = "GetPrinterNames";
            this.btnGetPrinterNames.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetPrinterNames.UseVisualStyleBackColor = true;
            this.btnGetPrinterNames.Click += new System.EventHandler(this.btnGetPrinterNames_Click);
            // 
            // btnDARenderPageToVariant
            // 
            this.btnDARenderPageToVariant.Location = new System.Drawing.Point(43, 266);
            this.btnDARenderPageToVariant.Name = "btnDARenderPageToVariant";
            this.btnDARenderPageToVariant.Size = new System.Drawing.Size(148, 23);
            this.btnDARenderPageToVariant.TabIndex = 11;
            this.btnDARenderPageToVariant.Text = "DARenderPageToVariant";
            this.btnDARenderPageToVariant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDARenderPageToVariant.UseVisualStyleBackColor = true;
            this.btnDARenderPageToVariant.Click += new System.EventHandler(this.btnDARenderPageToVariant_Click);
            // 
            // btnNewOptionalContentGroup
            // 
            this.btnNewOptionalContentGroup.Location = new System.Drawing.Point(43, 317);
            this.btnNewOptionalContentGroup.Name = "btnNewOptionalContentGroup";
            this.btnNewOptionalContentGroup.Size = new System.Drawing.Size(148, 23);
            this.btnNewOptionalContentGroup.TabIndex = 12;
            this.btnNewOptionalContentGroup.Text = "NewOptionalContentGroup";
            this.btnNewOptionalContentGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewOptionalContentGroup.UseVisualStyleBackColor = true;
            this.btnNewOptionalContentGroup.Click += new System.EventHandler(this.btnNewOptionalContentGroup_Click);
            // 
            // btnOptionalContentGroupCount
            // 
            this.btnOptionalContentGroupCount.Location = new System.Drawing.Point(43, 346);
            this.btnOptionalContentGroupCount.Name = "btnOptionalContentGroupCount";
            this.btnOptionalContentGroupCount.Size = new System.Drawing.Size(149, 23);
            this.btnOptionalContentGroupCount.TabIndex = 13;
            this.btnOptionalContentGroupCount.Text = "OptionalContentGroupCount";
            this.btnOptionalContentGroupCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOptionalContentGroupCount.UseVisualStyleBackColor = true;
            this.btnOptionalContentGroupCount.Click += new System.EventHandler(this.btnOptionalContentGroupCount_Click);
            // 
            // lblOutlines
            // 
            this.lblOutlines.AutoSize = true;
            this.lblOutlines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutlines.Location = new System.Drawing.Point(40, 387);
            this.lblOutlines.Name = "lblOutlines";
            this.lblOutlines.Size = new System.Drawing.Size(152, 13);
            this.lblOutlines.TabIndex = 14;
            this.lblOutlines.Text = "Outlines (aka Bookmarks)";
            this.lblOutlines.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNewOutline
            // 
            this.btnNewOutline.Location = new System.Drawing.Point(43, 404);
            this.btnNewOutline.Name = "btnNewOutline";
            this.btnNewOutline.Size = new System.Drawing.Size(98, 23);
            this.btnNewOutline.TabIndex = 15;
            this.btnNewOutline.Text = "NewOutline";
            this.btnNewOutline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewOutline.UseVisualStyleBackColor = true;
            this.btnNewOutline.Click += new System.EventHandler(this.btnNewOutline_Click);
            // 
            // btnOutlineCount
            // 
            this.btnOutlineCount.Location = new System.Drawing.Point(43, 432);
            this.btnOutlineCount.Name = "btnOutlineCount";
            this.btnOutlineCount.Size = new System.Drawing.Size(98, 23);
            this.btnOutlineCount.TabIndex = 16;
            this.btnOutlineCount.Text = "OutlineCount";
            this.btnOutlineCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOutlineCount.UseVisualStyleBackColor = true;
            this.btnOutlineCount.Click += new System.EventHandler(this.btnOutlineCount_Click);
            // 
            // lblDocumentmanipulation
            // 
            this.lblDocumentmanipulation.AutoSize = true;
            this.lblDocumentmanipulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentmanipulation.Location = new System.Drawing.Point(40, 469);
            this.lblDocumentmanipulation.Name = "lblDocumentmanipulation";
            this.lblDocumentmanipulation.Size = new System.Drawing.Size(139, 13);
            this.lblDocumentmanipulation.TabIndex = 17;
            this.lblDocumentmanipulation.Text = "Document manipulation";
            this.lblDocumentmanipulation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMergeDocument
            // 
            this.btnMergeDocument.Location = new System.Drawing.Point(43, 486);
            this.btnMergeDocument.Name = "btnMergeDocument";
            this.btnMergeDocument.Size = new System.Drawing.Size(98, 23);
            this.btnMergeDocument.TabIndex = 18;
            this.btnMergeDocument.Text = "MergeDocument";
            this.btnMergeDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMergeDocument.UseVisualStyleBackColor = true;
            this.btnMergeDocument.Click += new System.EventHandler(this.btnMergeDocument_Click);
            // 
            // btnMergeFileList
            // 
            this.btnMergeFileList.Location = new System.Drawing.Point(43, 515);
            this.btnMergeFileList.Name = "btnMergeFileList";
            this.btnMergeFileList.Size = new System.Drawing.Size(98, 23);
            this.btnMergeFileList.TabIndex = 19;
            this.btnMergeFileList.Text = "MergeFileList";
            this.btnMergeFileList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMergeFileList.UseVisualStyleBackColor = true;
            this.btnMergeFileList.Click += new System.EventHandler(this.btnMergeFileList_Click);
            // 
            // btnGetInformation
            // 
            this.btnGetInformation.Location = new System.Drawing.Point(43, 565);
            this.btnGetInformation.Name = "btnGetInformation";
            this.btnGetInformation.Size = new System.Drawing.Size(98, 23);
            this.btnGetInformation.TabIndex = 20;
            this.btnGetInformation.Text = "GetInformation";
            this.btnGetInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetInformation.UseVisualStyleBackColor = true;
            this.btnGetInformation.Click += new System.EventHandler(this.btnGetInformation_Click);
            // 
            // lblDocumentproperties
            // 
            this.lblDocumentproperties.AutoSize = true;
            this.lblDocumentproperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentproperties.Location = new System.Drawing.Point(40, 549);
            this.lblDocumentproperties.Name = "lblDocumentproperties";
            this.lblDocumentproperties.Size = new System.Drawing.Size(124, 13);
            this.lblDocumentproperties.TabIndex = 21;
            this.lblDocumentproperties.Text = "Document properties";
            this.lblDocumentproperties.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFindImages
            // 
            this.btnFindImages.Location = new System.Drawing.Point(43, 615);
            this.btnFindImages.Name = "btnFindImages";
            this.btnFindImages.Size = new System.Drawing.Size(98, 23);
            this.btnFindImages.TabIndex = 22;
            this.btnFindImages.Text = "FindImages";
            this.btnFindImages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindImages.UseVisualStyleBackColor = true;
            this.btnFindImages.Click += new System.EventHandler(this.btnFindImages_Click);
            // 
            // lblImagehandling
            // 
            this.lblImagehandling.AutoSize = true;
            this.lblImagehandling.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImagehandling.Location = new System.Drawing.Point(40, 599);
            this.lblImagehandling.Name = "lblImagehandling";
            this.lblImagehandling.Size = new System.Drawing.Size(93, 13);
            this.lblImagehandling.TabIndex = 23;
            this.lblImagehandling.Text = "Image handling";
            this.lblImagehandling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(252, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(516, 658);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 679);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblImagehandling);
            this.Controls.Add(this.btnFindImages);
            this.Controls.Add(this.lblDocumentproperties);
            this.Controls.Add(this.btnGetInformation);
            this.Controls.Add(this.btnMergeFileList);
            this.Controls.Add(this.btnMergeDocument);
            this.Controls.Add(this.lblDocumentmanipulation);
            this.Controls.Add(this.btnOutlineCount);
            this.Controls.Add(this.btnNewOutline);
            this.Controls.Add(this.lblOutlines);
            this.Controls.Add(this.btnOptionalContentGroupCount);
            this.Controls.Add(this.btnNewOptionalContentGroup);
            this.Controls.Add(this.btnDARenderPageToVariant);
            this.Controls.Add(this.btnGetPrinterNames);
            this.Controls.Add(this.btnPrintDocument);
            this.Controls.Add(this.btnExtractPages);
            this.Controls.Add(this.btnGetPageText);
            this.Controls.Add(this.btnDrawHTMLText);
            this.Controls.Add(this.lblLayers);
            this.Controls.Add(this.lblRenderingandPrinting);
            this.Controls.Add(this.lblExtraction);
            this.Controls.Add(this.btnDrawText);
            this.Controls.Add(this.lblText);
            this.Name = "Form1";
            this.Text = "PDF Library";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Button btnDrawText;
        private System.Windows.Forms.Label lblExtraction;
        private System.Windows.Forms.Label lblRenderingandPrinting;
        private System.Windows.Forms.Label lblLayers;
        private System.Windows.Forms.Button btnDrawHTMLText;
        private System.Windows.Forms.Button btnGetPageText;
        private System.Windows.Forms.Button btnExtractPages;
        private System.Windows.Forms.Button btnPrintDocument;
        private System.Windows.Forms.Button btnGetPrinterNames;
        private System.Windows.Forms.Button btnDARenderPageToVariant;
        private System.Windows.Forms.Button btnNewOptionalContentGroup;
        private System.Windows.Forms.Button btnOptionalContentGroupCount;
        private System.Windows.Forms.Label lblOutlines;
        private System.Windows.Forms.Button btnNewOutline;
        private System.Windows.Forms.Button btnOutlineCount;
        private System.Windows.Forms.Label lblDocumentmanipulation;
        private System.Windows.Forms.Button btnMergeDocument;
        private System.Windows.Forms.Button btnMergeFileList;
        private System.Windows.Forms.Button btnGetInformation;
        private System.Windows.Forms.Label lblDocumentproperties;
        private System.Windows.Forms.Button btnFindImages;
        private System.Windows.Forms.Label lblImagehandling;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}

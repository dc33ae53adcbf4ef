using System;
using System.Data.OleDb;

using PDFlibDLL;

namespace Generate_PDF_report_from_Microsoft_Access
{
    class Program
    {
        static void Main(string[] args)
        {
            DBHandling dbhand = new DBHandling(@".\Books.mdb");
            dbhand.WriteBooksRecordsToPDF(@".\Books.pdf");
        }
        class DBHandling
        {
            // Create PDF Library API object 
            PDFlibrary PDF = new PDFlibrary(@"..\..\..\..\DLL\PDFlibDLL32.dll");
            OleDbConnection OleDbcon;
            int YPos;
            public DBHandling(string FilePath)
            {

                string ConnectionString =
                    @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + FilePath + @""";Persist Security Info=True";
                OleDbcon = new OleDbConnection(ConnectionString);

            }
            public void WriteBooksRecordsToPDF(string PdfFileName)
            {

                // Open new PDF object
                PDF.NewDocument();

                // Query statment   
                OleDbCommand MyCommand = new OleDbCommand("SELECT * FROM Books", OleDbcon);

                //Open DbConnection
                if (OleDbcon.State != System.Data.ConnectionState.Open)
                {
                    OleDbcon.Open();
                }

                try
                {
                    OleDbDataReader DbRecords = MyCommand.ExecuteReader();

                    // Read all the records from Db     
                    while (DbRecords.Read())
                    {
                        // Every record after the first starts on a new page
                        if (YPos != 0)
                            PDF.NewPage();

                        // Set the new YPos to be at the top of the page 
                        YPos = 750;
                        // Call function to write the record into the page  
                        WriteRecord(Convert.ToInt32(DbRecords["ID"]),
                                            Convert.ToString(DbRecords["Title"]),
                                            Convert.ToString(DbRecords["Author"]),
                                            Convert.ToString(DbRecords["Publisher"]),
                                            Convert.ToDouble(DbRecords["Price"]),
                                                  Convert.ToString(DbRecords["ISBN"]));

                    }

                    // SaveToFile PDF document
                    PDF.SaveToFile(PdfFileName);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                    Console.ReadLine();
                }

                OleDbcon.Close();

            }

            // This function includes all functions for writing the book details.
            public void WriteRecord(int Id, string Title, string Author,
                                    string Publisher, double Price, string ISBN)
            {
                // Write the Title 
                WriteBookTitle(Title);
                // Move down to next line
                YPos -= 40;

                // Write the Author     
                WriteBookAuthor(Author);

                // Write the Price 
                WriteBookPrice(Price);

                // Move down to next line 
                YPos -= 20;

                // Write the Publisher  
                WriteBookPublisher(Publisher);

                //Move YPos down   
                YPos -= 20;


                // Write the ISBN 
                WriteBookISBN(ISBN);


            }

            // Write Book Title
            public void WriteBookTitle(string Title)
            {
                PDF.AddStandardFont(8);
                PDF.SelectFont(8);
                PDF.FontName();
                PDF.SetTextSize(20);
                PDF.DrawText(200, YPos, "Book Title:  " + Title);
            }

            // Write Book Author
            public void WriteBookAuthor(string Author)
            {
                PDF.AddStandardFont(0);
                PDF.SelectFont(0);
                PDF.FontName();
                PDF.SetTextSize(16);
                PDF.DrawText(40, YPos, "Author:    " + Author);
            }
            // Write Book Publisher
            public void WriteBookPublisher(string Publisher)
            {
                PDF.AddStandardFont(3);
                PDF.SelectFont(3);
                PDF.FontName();
                PDF.SetTextSize(16);
                PDF.DrawText(40, YPos, "Publisher: " + Publisher);

            }
            // Write Book ISBN
            public void WriteBookISBN(string ISBN)
            {
                PDF.AddStandardFont(3);
                PDF.SelectFont(3);
                PDF.FontName();
                PDF.SetTextSize(16);
                PDF.DrawText(40, YPos, "ISBN:      " + ISBN);
            }

            // Write Book Price 
            public void WriteBookPrice(double Price)
            {
                PDF.AddStandardFont(3);
                PDF.SelectFont(3);
                PDF.FontName();
                PDF.SetTextSize(16);
                PDF.DrawText(400, YPos, "Price: " + Price.ToString() + "$");
            }


        }
    }
}

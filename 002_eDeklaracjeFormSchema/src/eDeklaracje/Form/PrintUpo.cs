/*
 * Prints or previews a UPO confirmation for Deklaracja. Both entry points first call GetPrintData,
 * which parses the stored UPO XML into string fields; any exception is shown in a message box and
 * stops the call. They then build a PrintDocument whose page handler draws a PDF template page as
 * an image and writes those fields over it at fixed positions. The fields are written only by
 * GetPrintData and never cleared, so a null Deklaracja leaves them as they were and they are
 * printed unchanged.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;

using Pity.Base.Controls;
using Pity.Base;

using O2S.Components.PDFRender4NET;

namespace eDeklaracje.Form
{
	public class PrintUpo
	{
        /// <summary>
        /// A new document with its own handler is built on each Print or PodgladUpo call.
        /// </summary>
        private PrintDocument document;

        private string NazwaPodmiotu = string.Empty;
        private string NumerReferencyjny = string.Empty;
        private string SkrotDokumentu = string.Empty;
        private string SkrotZlozonejStruktury = string.Empty;
        private string NazwaStrukturyLogicznej = string.Empty;
        private string DataWplyniecia = string.Empty;
        private string UrzadSkarbowy = string.Empty;
        private string StempelCzasu = string.Empty;

        /// <summary>
        /// Nip1 and Nip2 hold a "NIP" or "PESEL" label plus the number, not the bare number.
        /// </summary>
        private string Nip1 = string.Empty;
        private string Nip2 = string.Empty;

        public PitDB.Deklaracje Deklaracja { get; set; }

        public void Print()
        {
            try { GetPrintData(); }
            catch (Exception e) {
                Pity.Base.CommonDialogs.MessageBoxInfo(e.Message); 
                return; 
            }

            WaitCursor.Show();

            document = new PrintDocument();
            document.PrintController = new PrintControllerWithStatus();
            document.DocumentName = "Potwierdzenie UPO";
            document.PrintPage += new PrintPageEventHandler(document_PrintPage);

            var printDialog = new PrintDialog();
            printDialog.Document = document;

            // Nothing is printed unless the dialog returns OK.
            if (printDialog.ShowDialog() == DialogResult.OK )
                printDialog.Document.Print();
        }

        public void PodgladUpo()
        {
            try { GetPrintData(); }
            catch (Exception e) { Pity.Base.CommonDialogs.MessageBoxInfo(e.Message); return; }

            WaitCursor.Show();

            document = new PrintDocument();
            document.PrintController = new PrintControllerWithStatus();
            document.DocumentName = "Potwierdzenie UPO";
            document.PrintPage += new PrintPageEventHandler(document_PrintPage);

            var preview = new Pity.Base.Dialogs.MyPrintPreviewDialog();
            preview.Text = "Podgląd UPO";
            preview.Document = document;

            preview.ShowDialog();
        }

        private void GetPrintData()
        {
            if (Deklaracja == null )
                return;

            WaitCursor.Show();

            // An empty UPO throws, which the caller shows as a message and then stops.
            if ( string.IsNullOrEmpty(Deklaracja.Upo) )
                throw new Exception("Nie ma UPO dla tej deklaracji");


            System.Xml.XmlDocument x = new System.Xml.XmlDocument();
            // With no resolver, LoadXml fetches no external DTDs or entities named in the UPO.
            x.XmlResolver = null;
            x.LoadXml(Deklaracja.Upo);

            // Matches Potwierdzenie elements at any depth. With several matches the last one's
            // values win; with none, the fields stay unchanged.
            var xnodelist = x.GetElementsByTagName("Potwierdzenie");

            foreach (var node in xnodelist )
            {
                var xn = node as System.Xml.XmlNode;

                // The indexer returns the first child element with that name. A missing one yields
                // null, and the NullReferenceException reaches the caller's message box.
                NumerReferencyjny = xn["NumerReferencyjny"].InnerText;
                SkrotDokumentu = xn["SkrotDokumentu"].InnerText;
                SkrotZlozonejStruktury = xn["SkrotZlozonejStruktury"].InnerText;
                NazwaStrukturyLogicznej = xn["NazwaStrukturyLogicznej"].InnerText;
                DataWplyniecia = xn["DataWplyniecia"].InnerText;
                UrzadSkarbowy = xn["KodUrzedu"].InnerText;
                StempelCzasu = xn["StempelCzasu"].InnerText;

                if (xn["NIP1"] != null)
                    Nip1 = "NIP   " + xn["NIP1"].InnerText;

                // PESEL is checked after NIP, so when both are present the PESEL label and number
                // win.
                if (xn["PESEL1"] != null)
                    Nip1 = "PESEL   " + xn["PESEL1"].InnerText;

                if (xn["NIP2"] != null)
                    Nip2 = "NIP   " + xn["NIP2"].InnerText;

                if (xn["PESEL2"] != null)
                    Nip2 = "PESEL   " + xn["PESEL2"].InnerText;
            }
        }

        void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The template is read from the pdf folder under APP_PATH each time a page is drawn.
            PDFFile pdfFile = PDFFile.Open(System.IO.Path.Combine(Variables.APP_PATH, @"pdf", "upo.pdf"));
            pdfFile.SerialNumber = "YOUR-PDFRENDER4NET-SERIAL";

            Image image_upo = pdfFile.GetPageImage(0, 200);

            Font font = new Font("Arial", 12, GraphicsUnit.Pixel);

            // HasMorePages is never set, so the output is always a single page.
            e.Graphics.DrawImage(image_upo, new Point(0, 0));
            // The positions follow the template layout. Values on one row share a Y, for example
            // the reference number at x 90 and the arrival date at x 435, both at y 294.
            e.Graphics.DrawString(NumerReferencyjny, font, Brushes.Black, new PointF(90, 294));
            e.Graphics.DrawString(DataWplyniecia, font, Brushes.Black, new PointF(435, 294));

            e.Graphics.DrawString(SkrotDokumentu, font, Brushes.Black, new PointF(90, 329));
            e.Graphics.DrawString(SkrotZlozonejStruktury, font, Brushes.Black, new PointF(90, 367));
            e.Graphics.DrawString(NazwaStrukturyLogicznej, font, Brushes.Black, new PointF(90, 405));

            e.Graphics.DrawString(Nip1, font, Brushes.Black, new PointF(90, 442));
            e.Graphics.DrawString(Nip2, font, Brushes.Black, new PointF(425, 442));
            
            e.Graphics.DrawString(UrzadSkarbowy, font, Brushes.Black, new PointF(90, 480));
            e.Graphics.DrawString(StempelCzasu, font, Brushes.Black, new PointF(90, 516));

            // The print time uses the current culture's default date and time format.
            e.Graphics.DrawString(DateTime.Now.ToString(), font, Brushes.Black, new PointF(237, 743));
        }
	}
}

/*
 * Prints and exports tax-form documents. AppPrinting keeps a PrinterOption as XML in the
 * application data folder. DoPrint loads it to preselect the printer and duplex mode, after
 * PrintingClass has gathered the pages of one document or of every document in the set.
 * PrintDocument then calls QueryPageSettings and PrintPage for each sheet, and both move the
 * shared page index. PrintPage renders each page's background PDF to a bitmap and draws the form's
 * fields over it. PdfClass instead draws the fields straight onto a copy of each document's source
 * PDF and saves that copy to a folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Pity.Base.Documents;
using PitDB;
using Pity.Base.Dialogs;
using System.Xml.Serialization;
using System.Web.Services;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using O2S.Components.PDFRender4NET;
using static Pity.Base.OppSettings;

namespace Pity.Base.Printing
{
    /// <summary>
    /// Holds the printer preferences and stores them in printerSetting.xml in the application data
    /// folder. PrinterSetting is null until Load runs or a value is assigned.
    /// </summary>
    public class AppPrinting
    {
        public AppPrinting()
        {
            // Only the path is built here; nothing is read until Load is called.
            setting_path = System.IO.Path.Combine(Variables.AppDataFolder, "printerSetting.xml");
        }

        private PrinterOption settings;
        string setting_path = string.Empty;

        public PrinterOption PrinterSetting
        {
            get { return settings; }
            set { settings = value; }
        }

        /// <summary>
        /// Serializes the current settings and overwrites any existing file, because the writer is
        /// opened with append set to false.
        /// </summary>
        public void Save()
        {
            using (System.IO.StreamWriter stream = new System.IO.StreamWriter(setting_path, false))
            {
                XmlSerializer xs = new XmlSerializer(typeof(PrinterOption));
                xs.Serialize(stream, settings);
            }            
        }

        /// <summary>
        /// Reads the saved settings. When no file exists yet, it falls back to a new PrinterOption
        /// with its field defaults, so callers get a non-null object on first run.
        /// </summary>
        public void Load()
        {
            if (File.Exists(setting_path))
            {
                using (System.IO.FileStream stream = System.IO.File.OpenRead(setting_path))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(PrinterOption));
                    this.settings = xs.Deserialize(stream) as PrinterOption;
                }
            }
            else
                this.settings = new PrinterOption();
        }
    }

    /// <summary>
    /// Exports every document of a set to PDF files. Dispose only drops the reference to the set.
    /// </summary>
    public class PdfClass : IDisposable
    {
        Documents.Documents docs;

        public PdfClass(Documents.Documents docs)
        {
            this.docs = docs;
        }

        public void Dispose()
        {
            docs = null;
        }


        /// <summary>
        /// Calls ExportDocToPdf for each document in order and collects the paths written. A
        /// document the user chose not to overwrite returns an empty string and is left out. Any
        /// failure is rethrown as a plain Exception that carries only the original message.
        /// </summary>
        public List<string> ExportToPdf(string path, bool tmp)
        {
            List<string> res = new List<string>();
            try
            {
                int cnt = docs.GetDocumentCount();
                for (int d = 0; d < cnt; d++)
                {
                    string filename = ExportDocToPdf(docs.DocItems[d], path, tmp);
                    if (!string.IsNullOrEmpty(filename))
                        res.Add(filename);
                }
                return res;
            }
            catch (System.Exception ex)
            {
                throw new Exception(string.Format("{0}", ex.Message));
            }
        }


        /// <summary>
        /// Opens the document's source PDF for modification and draws each field onto the matching
        /// PDF page, scaled by 1.9361345. It adds centered footer text at the bottom, then saves
        /// the file under path. Page p of the document is drawn on page p of the PDF, so the PDF
        /// needs at least as many pages as doc.Pages.
        /// </summary>
        public static string ExportDocToPdf(Document doc, string path, bool tmp)
        {
            string srcFileName = doc.GetFriendlyName();
            PdfDocument document = PdfReader.Open(doc.GetSrcPdfPath(), PdfDocumentOpenMode.Modify, null);            
            for (int p = 0; p < doc.Pages.Count; p++)
            {
                Page page = doc.Pages[p];
                PdfPage Page = document.Pages[p];
                XGraphics xgr = XGraphics.FromPdfPage(Page);                

                //render strony
                for (int f = 0; f < page.GetFieldCount(); f++)
                    page.GetField(f).XDraw(xgr, 1.9361345f);

                //stopka
                XRect loc = new XRect(0, 0, Page.Width.Value, Page.Height.Value);                                
                // Unicode encoding lets the footer text carry characters outside a single-byte
                // code page.
                XPdfFontOptions opt = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
                XFont font = new XFont("Arial", 10, XFontStyleEx.Regular,opt);
                XBrush brush = XBrushes.Black;
                var style = XStringFormats.BottomCenter;
                style.Alignment = XStringAlignment.Center;
                style.LineAlignment = XLineAlignment.Far;
                // The rectangle spans the whole page, so bottom-center alignment puts the text
                // centered along the bottom edge.
                xgr.DrawString(OppData.Manufacturer, font, brush, loc, style);                              
                
            }

            string filepath = string.Empty;

            // A temporary export adds a random name part, so repeated exports of one title do not
            // share a path.
            if (tmp)
            {
                filepath = System.IO.Path.Combine(path, doc.GetTitle() + "_" + System.IO.Path.GetRandomFileName() + ".pdf");
            }
            else
            {
                filepath = System.IO.Path.Combine(path, string.Format("{0}.pdf", doc.GetTitle()));
            }
            
            // When the target file exists, the user is asked in Polish whether to replace it.
            // Answering No leaves the PDF unsaved and returns the empty string that ExportToPdf
            // skips.
            if (File.Exists(filepath) && (CommonDialogs.MessageBoxYesNo("W katalogu istnieje już plik o tej samej nazwie. Zamienić plik?") == DialogResult.No))
                return string.Empty;

            document.Save(filepath);
            return filepath;
        }                
    }

    /// <summary>
    /// Prints documents through System.Drawing.Printing. DoPrint sets up the shared state: the page
    /// list, the current index and the odd/even flags. The QueryPageSettings and PrintPage handlers
    /// then read and advance that state while the job runs.
    /// </summary>
    public class PrintingClass : IDisposable
    {
        public PrintingClass(Documents.Documents docs)
        {
            this.docs = docs;
            this.doc_index = docs.DocItems.Count;
        }

        /// <summary>
        /// doc_index selects the document that PrintFormularz prints.
        /// </summary>
        public PrintingClass(Documents.Documents docs, int doc_index)
        {
            this.docs = docs;
            this.doc_index = doc_index;
        }

        /// <summary>
        /// Holds the pages to print, in order, including any blank pages inserted by PrintZestaw;
        /// indexes into it are 0-based.
        /// </summary>
        private List<Page> m_printPages = new List<Page>();
        /// <summary>
        /// Holds the 0-based position of the next page to print. DoPrint seeds it from the dialog's
        /// FromPage, and each PrintPage call advances it.
        /// </summary>
        public int m_currentPageIndex = 0;        
        public bool tylkoParzyste = false;
        public bool tylkoNieparzyste = false;
        /// <summary>
        /// Selects what PrintPage draws: 1 draws only the page image, 2 draws only the fields, and
        /// any other value draws both.
        /// </summary>
        public int elementy = 0;
        Documents.Documents docs;
        int doc_index;
        /// <summary>
        /// Multiplies the 793.33 base width used for the page image; at 1.0 the image is drawn
        /// 793.33 units wide.
        /// </summary>
        public float scale = 1.0F;

        public Form BaseForm { get; set; }

        public void Dispose()
        {
            m_printPages = null;
            docs = null;
        }

        /// <summary>
        /// Queues every page of the chosen document and opens the print dialog. Unlike PrintZestaw,
        /// it neither checks the documents nor pads odd page counts.
        /// </summary>
        public void PrintFormularz()
        {
            Document doc = docs.DocItems[doc_index];

            if (doc != null)
            {
                int cnt = doc.Pages.Count;
                for (int p = 0; p < cnt; p++)
                {
                    Page page = doc.Pages[p];
                    m_printPages.Add(page);
                }
                DoPrint();
            }
        }

        /// <summary>
        /// Runs the document checks first. A confirmation is asked only when errors were found, and
        /// answering No cancels before any page is queued.
        /// </summary>
        public void PrintZestaw()
        {
            docs.CheckDocuments();
            int cnt_err = docs.DocsViewer.GetErrorsCount(true);
            string msg = string.Format("Zakończono sprawdzanie dokumentu.\nZnaleziono błędów: {0}\nUwaga!\nProgram sprawdza: NIP, PESEL, REGON.\nNie sprawdza: poprawności merytorycznej. W bardziej skomplikowanych przypadkach należy skontaktować się z doradcą podatkowym.\nCzy na pewno chcesz wydrukować zestaw?", cnt_err);

            if (cnt_err > 0 && CommonDialogs.MessageBoxYesNo(msg) == DialogResult.No)
                return;

            WaitCursor.Show();
            this.scale = 1.0F;
            // Clearing the list keeps pages from an earlier run out of this job.
            m_printPages.Clear();
            int cnt = docs.GetDocumentCount();

            if (cnt > 0)
            {
                for (int d = 0; d < cnt; d++)
                {
                    Document doc = docs.DocItems[d];
                    docs.DocsViewer.CleanKrs(doc);

                    int c = doc.Pages.Count;
                    for (int p = 0; p < c; p++)
                    {
                        Page page = doc.Pages[p];
                        m_printPages.Add(page);
                    }
                    // A document with an odd page count gets one extra page, built with true as
                    // the last argument. Every document then takes an even number of pages, so in
                    // duplex printing the next document begins on a new sheet. Example: documents
                    // of 3 and 2 pages give 4 + 2 = 6 queued pages.
                    if (doc.Pages.Count % 2 == 1)
                        m_printPages.Add(new Page(doc, doc.Pages.Count + 1, true));
                }
                DoPrint();
            }
            else
                return;
        }

        /// <summary>
        /// Resets the shared print state and shows the print dialog, prefilled from the saved
        /// settings. On OK it prints and may update the set's status.
        /// </summary>
        private void DoPrint()
        {
            m_currentPageIndex = 0;            
            tylkoNieparzyste = false;
            tylkoParzyste = false;
            elementy = 0;

            AppPrinting prnSetting = new AppPrinting();
            prnSetting.Load();

            MyPrintDialog printDialog = new MyPrintDialog();
            printDialog.PrintingClass = this;

            PrintDocument pd = new PrintDocument();
            // The job name is the set's title followed by the current day, month and four-digit
            // year, with no separators.
            pd.DocumentName = string.Format("{0}_{1}", docs.Title, System.DateTime.Now.ToString("ddMMyyyy"));
            // PrintPage draws one sheet per call. QueryPageSettings runs before each call and may
            // move the index to skip a page.
            pd.PrintPage += new PrintPageEventHandler(this.PrintPage);
            pd.QueryPageSettings += new QueryPageSettingsEventHandler(printDocument_QueryPageSettings);

            printDialog.Document = pd;
            printDialog.DocPrint = false;

            // The dialog caption gets the set's own name when a set exists, and the documents'
            // title otherwise.
            if (docs.Zestaw == null)
                printDialog.Text += docs.Title;
            else
                printDialog.Text += docs.Zestaw.Nazwa;

            if (!String.IsNullOrEmpty(prnSetting.PrinterSetting.DefaultPrinterName))
                printDialog.PrinterSettings.PrinterName = prnSetting.PrinterSetting.DefaultPrinterName;

            // The allowed range runs from 1 to the number of queued pages, and that number
            // includes the blank padding pages.
            printDialog.PrinterSettings.FromPage = 1;
            printDialog.PrinterSettings.ToPage = m_printPages.Count;
            printDialog.PrinterSettings.MinimumPage = 1;
            printDialog.PrinterSettings.MaximumPage = m_printPages.Count;
            
            if (printDialog.PrinterSettings.CanDuplex)
            {
                // -1 is the PrinterOption default and means no duplex choice was stored, so
                // Vertical is used. Any other value is cast straight to the Duplex enum.
                if (prnSetting.PrinterSetting.DefaultPrinterDuplex == -1)
                    printDialog.Document.PrinterSettings.Duplex = Duplex.Vertical;
                else
                    printDialog.Document.PrinterSettings.Duplex = (Duplex)prnSetting.PrinterSetting.DefaultPrinterDuplex;
            }

            if (printDialog.ShowDialog(BaseForm) == DialogResult.OK)               
            {                
                try
                {
                    // The chosen duplex mode is written into the loaded settings object.
                    prnSetting.PrinterSetting.DefaultPrinterDuplex = (int)printDialog.PrinterSettings.Duplex;
                    // FromPage is 1-based, so subtracting 1 turns it into an index into
                    // m_printPages. Example: pages 2 to 3 start at index 1.
                    m_currentPageIndex = printDialog.Document.DefaultPageSettings.PrinterSettings.FromPage - 1;
                    tylkoParzyste = printDialog.TylkoParzyste;
                    tylkoNieparzyste = printDialog.TylkoNieparzyste;
                    printDialog.Document.Print();

                    // The set's status is changed only after Print returns without throwing. It is
                    // changed only when the main document is not Poprawny and the set's status is
                    // not already Wysłano.
                    if (docs.MainDocument.Stan_dok != Pit.Types.StanDokumentu.Poprawny)
                    {
                        if (docs.Zestaw != null && docs.Zestaw.Status != (int)Pit.Types.StatusZestawu.Wysłano)
                        {
                            docs.Zestaw.Status = (int)Pit.Types.StatusZestawu.Wydrukowano;
                            var item = docs.Zestaw;
                            Entities.Instance.SaveChanges();
                            docs.Zestaw = item;
                        }
                    }
                }
                catch (System.Exception pex)
                {
                    // Errors from printing or from saving the status are shown to the user instead
                    // of propagating.
                    CommonDialogs.MessageBoxError(pex);
                }
            }
        }

        /// <summary>
        /// Draws the page at m_currentPageIndex, then advances the index and asks for another page
        /// while the new index is below ToPage. Example: with FromPage 2 and ToPage 3, it prints
        /// indexes 1 and 2 and stops when the index reaches 3.
        /// </summary>
        private void PrintPage(Object sender, PrintPageEventArgs ev)
        {
            Page m_page = m_printPages[m_currentPageIndex];
            ev.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Mono's printer graphics (PostScript) place text in points but shapes and images in 1/100 inch;
            // in points scaled by 0.72 both land on 1/100 inch. The graphics keep this from page to page,
            // hence the reset. The preview draws on a bitmap as it is.
            if (!((PrintDocument)sender).PrintController.IsPreview)
            {
                ev.Graphics.PageUnit = GraphicsUnit.Point;
                ev.Graphics.ResetTransform();
                ev.Graphics.ScaleTransform(0.72f, 0.72f);
            }

            // Blank padding pages draw nothing but still use up an index.
            if (!m_page.EmptyPage)
            {
                PDFFile pdfFile = PDFFile.Open(Variables.APP_PATH + m_page.PdfName);
                pdfFile.SerialNumber = "YOUR-PDFRENDER4NET-SERIAL";
                // The bitmap is rendered at a DPI derived from the target width, so larger scales
                // get more pixels; see GetDpi.
                double dpi = GetDpi(793.33f * scale);

                System.Drawing.Image img = pdfFile.GetPageImage(m_page.PageNumber, dpi);
                // rx is the number of bitmap pixels per drawn unit of width, and dividing the
                // bitmap height by it keeps the aspect ratio. Example at scale 1: a 1654 x 2339
                // bitmap gives rx ≈ 2.085 and a drawn height ry ≈ 1121.9.
                float rx = img.Width / (793.33f * scale);
                float ry = img.Height / rx;
                float x = 793.33f * scale;

                // The image starts 40 units left of the left margin and 30 units above the top
                // margin. Each field's Draw gets the same offsets, so the fields stay aligned with
                // the image.
                RectangleF dest = new RectangleF(ev.PageSettings.Margins.Left - 40, ev.PageSettings.Margins.Top - 30, x, ry);
                RectangleF border = new RectangleF(ev.PageSettings.Margins.Left - 40, ev.PageSettings.Margins.Top - 30, x, ry);

                if (elementy != 2)
                    ev.Graphics.DrawImage(img, dest);

                img = null;

                if (elementy != 1)
                {
                    // Fields are drawn with 1152 divided by the drawn width as their factor. At
                    // scale 1 this is 1152 / 793.33 ≈ 1.452, and doubling the scale halves it.
                    float delta = 1152f / x;
                    for (int f = 0; f < m_page.GetFieldCount(); f++)
                    {                        
                        m_page.GetField(f).Draw(ev.Graphics, delta, ev.PageSettings.Margins.Left - 40, ev.PageSettings.Margins.Top - 30);
                    }
                }
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Far;
                // The footer is centered along the bottom of the image rectangle, not of the
                // paper.
                ev.Graphics.DrawString(OppData.Manufacturer, new Font("Arial", (float)10, GraphicsUnit.Pixel), Brushes.Black, border, sf);
            }            
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < ev.PageSettings.PrinterSettings.ToPage);

        }

        //pobieranie dpi dla renderowania wg szerokości strony
        private double GetDpi(float pWindth)
        {
            // Returns 500 × width / 4132 with a floor of 200, and 0 for a non-positive width.
            // Example: 793.33 gives about 96, which is raised to 200. The floor stops applying
            // only above a width of about 1652.8, which is a scale above about 2.08.
            if (pWindth <= 0)
                return 0;
            float dpi = 0f;

            dpi = 500f * pWindth / 4132f;
            if (dpi < 200f)
                dpi = 200f;

            return Convert.ToDouble(dpi);
        }
        
        /// <summary>
        /// Runs before each PrintPage. When only even pages are chosen, an even index (an odd
        /// 1-based page number) is moved on by one unless it is the last queued page. When only odd
        /// pages are chosen, an odd index is moved on by one in the same way.
        /// </summary>
        private void printDocument_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            if(tylkoParzyste)
            {
                if (m_currentPageIndex % 2 == 0)
                {
                    if (m_currentPageIndex < m_printPages.Count - 1)
                        m_currentPageIndex++;
                }
                else
                    return;
            }
            else if(tylkoNieparzyste)
            {
                if (m_currentPageIndex % 2 != 0)
                    if (m_currentPageIndex < m_printPages.Count - 1)
                        m_currentPageIndex++;
                else
                    return;
            }
        }
    }

    /// <summary>
    /// Holds the printer preferences that AppPrinting saves as XML. XmlSerializer writes the public
    /// read/write properties, and the field initializers supply the values used when no file
    /// exists.
    /// </summary>
    public class PrinterOption
    {
        private string default_printer_name = string.Empty;
        public string DefaultPrinterName
        {
            get { return default_printer_name; }
            set { default_printer_name = value; }
        }

        /// <summary>
        /// -1 stands for no stored duplex mode; any other value is a Duplex enum value that DoPrint
        /// casts to int.
        /// </summary>
        private int default_printer_duplex = -1;
        public int DefaultPrinterDuplex
        {
            get { return default_printer_duplex;}
            set { default_printer_duplex = value; }
        }
        
        private bool default_print_settings = true;
        public bool DefaultPrintSettings
        {
            get { return default_print_settings; }
            set { default_print_settings = value; }
        }
        
        private decimal print_settings_margin_left; 
        public decimal PrintSettingsMarginLeft
        {
            get { return print_settings_margin_left; }
            set { print_settings_margin_left = value; }
        }

        private decimal print_settings_margin_top;
        public decimal PrintSettingsMarginTop
        {
            get { return print_settings_margin_top; }
            set { print_settings_margin_top = value; }
        }

        private decimal print_settings_scale;
        public decimal PrintSettingsScale
        {
            get { return print_settings_scale; }
            set { print_settings_scale = value; }
        }

        private bool print_settings_pionowo = true;
        public bool PrintSettingsPionowo
        {
            get { return print_settings_pionowo; }
            set { print_settings_pionowo = value; }
        }

        private int print_settings_elementy = 0;
        public int PrintSettingsElementy
        {
            get { return print_settings_elementy; }
            set { print_settings_elementy = value; }
        }
    }
}

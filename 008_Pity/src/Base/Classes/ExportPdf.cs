/*
 * Two PDF exporters. ExportPdf builds a new PDF from a list of image files, one image per page,
 * with each page sized to its image. ExportPdfClass asks the user for a folder and writes the
 * fields of the loaded Doc onto its source PDF. It also adds the manufacturer text at the bottom
 * of every page. ExportPdfClass reports success or failure in a message box, while ExportPdf lets
 * its exceptions reach the caller.
 */
using Pity.Base;
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace Pity.Base.Classes
{
    #region ExportPdf

    public class ExportPdf
    {
        #region parametry

        private string dest_dir = string.Empty;
        private string? file = string.Empty;
        /// <summary>
        /// Holds only a bare name until Export has run; once the target folder check passes it
        /// holds the full path of the PDF.
        /// </summary>
        public string ResultFile => file;

        #endregion

        /// <summary>
        /// konstruktor klasy
        /// </summary>
        /// <param name="dest_dir">Katalog docelowy</param>
        public ExportPdf(string dest_dir)
        {
            this.dest_dir = dest_dir;
        }

        /// <summary>
        /// funkcja wykonuje eksport listy plików o nazwie images do pliku pdf
        /// </summary>
        /// <param name="images">Lista plików</param>
        public void Export(List<string> images)
        {
            // The name is built from a timestamp down to the second, so two exports in the same
            // second into one folder would produce the same name.
            file = string.Format("pit11_{0}.pdf", DateTime.Now.ToString("ddMMyyyy_HHmmss")); //nazwa pliku docelowego

            // This check runs before any document is built, so a missing folder throws without
            // creating any file.
            if (!Directory.Exists(dest_dir)) //sprawdza czy katalog docelowy istnieje
            {
                throw new Exception("Brak katalogu " + dest_dir + ". Skanowanie nie możliwe");
            }

            file = Path.Combine(dest_dir, file); //przypisuje pelna sciezke do pliku docelowego

            using (RichEditDocumentServer server = new RichEditDocumentServer())
            {
                for (int i = 0; i < images.Count; i++)
                {
                    // A new document already has one section, so only the second and later images
                    // need an appended section; section i then belongs to image i.
                    if (i > 0) server.Document.AppendSection(); // dla kolejnych obrazow dodaje sekcje

                    Section section = server.Document.Sections[i];

                    AddImage(server, images[i], section); //dodaje obraz z listy
                }

                // FileMode.Create overwrites an existing file of the same name.
                FileStream stream = new FileStream(file, FileMode.Create, FileAccess.ReadWrite);
                server.ExportToPdf(stream, ExportOptions()); // eksportuje do pdf

                stream.Close();
            }
        }

        /// <summary>
        /// Images are converted to medium-quality JPEG and the stream is compressed, which trades
        /// image detail for a smaller file.
        /// </summary>
        private PdfExportOptions ExportOptions()
        {
            return new PdfExportOptions
            {
                ConvertImagesToJpeg = true,
                Compressed = true,
                ImageQuality = PdfJpegImageQuality.Medium
            };
        }

        /// <summary>
        /// Clears all four margins and then sets the page to the image's own width and height, so
        /// the image fills the whole page.
        /// </summary>
        private static void AddImage(RichEditDocumentServer server, string file, Section section)
        {
            section.Margins.Bottom = 0;
            section.Margins.Left = 0;
            section.Margins.Right = 0;
            section.Margins.Top = 0;

            // Append adds the image at the end of the document, which lies in the section just
            // created for it.
            DevExpress.XtraRichEdit.API.Native.DocumentImage properties = server.Document.Images.Append(DocumentImageSource.FromFile(file));

            section.Page.Width = properties.Size.Width;
            section.Page.Height = properties.Size.Height;
        }

        private void DeleteFiles(List<string> files)
        {
            foreach (string file in files)
            {
                try
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
                catch
                {

                }
            }
        }
    }

    #endregion

    #region ExportPdfClass
    /// <summary>
    /// Draws the fields of Doc onto its source PDF and saves the result under the document title in
    /// a folder the user chooses.
    /// </summary>
    public class ExportPdfClass
    {
        public Pity.Base.Documents.Document? Doc { get; set; }

        /// <summary>
        /// Nothing is written if the dialog is cancelled, and any exception is shown to the user
        /// instead of being rethrown.
        /// </summary>
        public void SaveToPdf()
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ExportToPdf(dialog.SelectedPath);
                    CommonDialogs.MessageBoxDone();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// eksportowanie istniejacego dokumentu do pdf
        /// </summary> 
        /// <param name="path">docelowy katalog</param> 
        /// <returns>Nazwa utworzonego pliku</returns>
        private string? ExportToPdf(string path)
        {
            // s is read before anything else can fail, so the error message can name the document
            // whenever GetFriendlyName succeeds.
            string? s = "";
            string? files = "";

            try
            {
                s = Doc.GetFriendlyName();

                // Doc page i is drawn onto PDF page i, so the source PDF needs at least as many
                // pages as Doc.Pages.
                PdfDocument pdfDoc = PdfReader.Open(Doc.GetSrcPdfPath(), PdfDocumentOpenMode.Modify);

                for (int i = 0; i < Doc.Pages.Count; i++)
                {
                    Page page = Doc.Pages[i];

                    PdfPage pdfPage = pdfDoc.Pages[i];

                    var gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage);

                    // Each field draws itself through the page's XGraphics, using the fixed scale
                    // factor passed here.
                    for (int j = 0; j < page.GetFieldCount(); j++)
                    {
                        page.GetField(j).XDraw(gfx, 1.9361345f);
                    }

                    //dodaje informacje o producencie
                    var rect = new PdfSharp.Drawing.XRect(0, 0, pdfPage.Width.Value, pdfPage.Height.Value);
                    var options = new PdfSharp.Drawing.XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.WinAnsi, PdfSharp.Pdf.PdfFontEmbedding.Always);
                    var font = new PdfSharp.Drawing.XFont("Arial", 10, PdfSharp.Drawing.XFontStyleEx.Regular, options);
                    var brush = PdfSharp.Drawing.XBrushes.Black;
                    var format = PdfSharp.Drawing.XStringFormats.BottomCenter;
                    format.Alignment = PdfSharp.Drawing.XStringAlignment.Center;
                    format.LineAlignment = PdfSharp.Drawing.XLineAlignment.Far;
                    // The rectangle covers the whole page, and bottom-center alignment places the
                    // manufacturer text at the middle of the bottom edge.
                    gfx.DrawString(OppSettings.OppData.Manufacturer, font, brush, rect, format);
                }

                // The file name comes from Doc.GetTitle, and a file with the same name in the
                // folder is replaced when the document is saved.
                var file = path + $"\\{Doc.GetTitle()}.pdf";

                pdfDoc.Save(file);

                // The result is the path followed by ';', for example "C:\out\X.pdf;".
                files += file;
                files += ";";

                return files;
            }
            catch (Exception ex)
            {
                // The message is prefixed with the document's friendly name, and the type of the
                // original exception is lost.
                throw new Exception($"{s}: {ex.Message}");
            }
        }
    }
    #endregion
}

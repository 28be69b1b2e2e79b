// Stand-in for O2S PDFView4NET (a PDF renderer that can't be had): reads the page count and sizes of the PDF and shows each page as a plain white page; the caller draws over it.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace O2S.Components.PDFView4NET
{
    public enum PDFZoomMode { Custom }

    public enum UserInteractiveWorkMode { Default }

    /// <summary>A loaded PDF: only its page sizes, in points.</summary>
    public class PDFDocument
    {
        internal List<SizeF> PageSizes = new List<SizeF>();

        public string SerialNumber { get; set; }

        public void Load(string path)
        {
            PageSizes = ReadPageSizes(path);
        }

        internal static List<SizeF> ReadPageSizes(string path)
        {
            var sizes = new List<SizeF>();
            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                foreach (PdfPage page in pdf.Pages)
                    sizes.Add(new SizeF((float)page.Width.Point, (float)page.Height.Point));
            return sizes;
        }
    }

    /// <summary>Shows one page of Document as a white page fitted to the control's width.</summary>
    public class PDFPageView : UserControl
    {
        private PDFDocument document;
        private int pageNumber;

        public PDFDocument Document
        {
            get { return document; }
            set { document = value; Invalidate(); }
        }

        public int PageNumber
        {
            get { return pageNumber; }
            set { pageNumber = value; Invalidate(); }
        }

        public PDFZoomMode ZoomMode { get; set; }

        public UserInteractiveWorkMode WorkMode { get; set; }

        public SmoothingMode SmoothingMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.ControlDark);
            if (document != null && pageNumber >= 0 && pageNumber < document.PageSizes.Count)
            {
                SizeF size = document.PageSizes[pageNumber];
                e.Graphics.FillRectangle(Brushes.White, 0, 0, ClientSize.Width, ClientSize.Width * size.Height / size.Width);
            }
            base.OnPaint(e);
        }
    }
}

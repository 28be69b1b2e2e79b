// Stand-in for O2S PDFRender4NET (a PDF renderer that can't be had): reads the page sizes of the PDF and renders each page as a plain white image of that size; the caller draws over it.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using O2S.Components.PDFView4NET;

namespace O2S.Components.PDFRender4NET
{
    public class PDFFile
    {
        private List<SizeF> pageSizes;

        public string SerialNumber { get; set; }

        public static PDFFile Open(string path)
        {
            return new PDFFile { pageSizes = PDFDocument.ReadPageSizes(path) };
        }

        /// <summary>Page <paramref name="page"/> (from 0) at <paramref name="dpi"/>: a white bitmap of the page's size.</summary>
        public Image GetPageImage(int page, double dpi)
        {
            SizeF size = pageSizes[page];
            var image = new Bitmap((int)(size.Width * dpi / 72), (int)(size.Height * dpi / 72), PixelFormat.Format24bppRgb);
            image.SetResolution((float)dpi, (float)dpi);
            using (Graphics g = Graphics.FromImage(image))
                g.Clear(Color.White);
            return image;
        }
    }
}

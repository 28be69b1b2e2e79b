/*
 * Two integer fields on the shared text field base: PageNumberField accepts one to three digits
 * and uses the base drawing, while PageNumberRightField accepts one or two digits and draws its
 * value right-aligned. Both start at 0.
 */
using System;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Drawing;

using Pity.Base;
using Pity.Base.Documents;
using System.Windows.Forms;

namespace Pity
{
    /// <summary>
    /// Klasa służąca do przechowywania liczb całkowitych
    /// </summary>
    public class PageNumberField : PageTextField
    {
        /// <summary>
        /// Up to three digits, so 0 to 999.
        /// </summary>
        public PageNumberField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, @"^[0-9]{1,3}$")
        {
            m_type = FieldType.Integer;
            SetValue(0);
        }
    }

    /// <summary>
    /// Klasa służąca do przechowywania liczb całkowitych
    /// </summary>
    public class PageNumberRightField : PageTextField
    {
        /// <summary>
        /// The pattern caps input at two digits, so the largest accepted value is 99.
        /// </summary>
        public PageNumberRightField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, @"^[0-9]{1,2}$")
        {
            m_type = FieldType.Integer;
            SetValue(0);
        }

        protected override void FieldXDraw(XGraphics g, float scale)
        {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float size = GetXFontSize(scale);
            XPdfFontOptions options = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Default);
            XFont font = new XFont("Arial", size, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;

            string s = ValueFormat();

            // Far alignment makes the given x the end of the text, so digits line up against the
            // right edge, 3 units inside it in the PDF.
            XStringFormat xsf = new XStringFormat();
            xsf.Alignment = XStringAlignment.Far;
            g.DrawString(s, font, brush, r.Right - 3, r.Top, xsf);
        }

        protected override void FieldDraw(System.Drawing.Graphics g, float scale)
        {
            System.Drawing.RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float size = GetFontSize(scale);
            float yOffset = GetCharOffset(scale);            

            String s = ValueFormat();
            StringFormat sf = new StringFormat();
            // On screen the text ends exactly at the right edge, without the 3-unit inset used for
            // PDF.
            sf.Alignment = StringAlignment.Far;
            g.DrawString(s, new System.Drawing.Font("Arial", size, GraphicsUnit.Pixel), Brushes.Black, r.Right, r.Top,sf);
        }
    }
}

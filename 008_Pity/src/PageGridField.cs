/*
 * Draws a field's text one character per box at a fixed pitch, for forms that print characters in
 * separate cells; values default to the Integer type.
 */
using System.Drawing;
using System.Windows.Forms;

using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

using Pity.Base;
using Pity.Base.Documents;

namespace Pity {
    public abstract class PageGridField : PageTextField {

        public PageGridField(string regex) : base(regex) { 
            m_type = FieldType.Integer;
        }
        public PageGridField(Document doc, RectangleF r, Base.Page p, string regex) : base(doc, r, p, regex) {
            m_type = FieldType.Integer;
        }
        public PageGridField(Document doc, RectangleF r, Base.Page p, string regex, Kategoria kategoria) : base(doc, r, p, regex, kategoria) {
            m_type = FieldType.Integer;
        }

        protected override void FieldXDraw(XGraphics g, float scale) {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float fs = GetXFontSize(scale);
            XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
            XFont font = new XFont("Arial", fs, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;

            // The pitch is truncated to whole units before use: at scale 2 it is 14.7, so
            // character i is drawn at r.Left + 14 × i.
            float offset = GetCharOffset(scale);
            string s = ValueFormat();

            for (int i = 0; i < s.Length; i++) {
                // In the PDF, a space leaves its cell empty and each character is shifted 3 right
                // and 10 down; the screen version draws every character, spaces included, at the
                // cell's top.
                if (s[i] != ' ') {
                    g.DrawString(s[i].ToString(), font, brush, 3 + r.Left + i * (int)offset, r.Top + 10);
                }
            }
        }
        protected override void FieldDraw(Graphics g, float scale) {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float fs = GetFontSize(scale);

            float offset = GetCharOffset(scale);
            string s = ValueFormat();

            for (int i = 0; i < s.Length; i++) {
                g.DrawString(s[i].ToString(), new Font("Arial", fs, GraphicsUnit.Pixel), Brushes.Black, r.Left + i * (int)offset, r.Top);
            }
        }

    }
}

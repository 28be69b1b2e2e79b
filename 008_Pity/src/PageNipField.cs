/*
 * Holds a ten-digit tax number, accepted with or without dashes in 3-3-2-2 groups, and checks both
 * its shape and its check digit. The screen and PDF versions first paint a white box over the
 * field area, then write the whole number in one run rather than cell by cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.Dialogs;
using Pity.Base.Controls;

namespace Pity {
    public class PageNipField : PageTextField {

        public PageNipField() : base("^[0-9]{3}-?[0-9]{3}-?[0-9]{2}-?[0-9]{2}$") {
            m_type = FieldType.Nip;
        }
        public PageNipField(Document doc, RectangleF r, Base.Page p) : base(doc, r, p, "^[0-9]{3}-?[0-9]{3}-?[0-9]{2}-?[0-9]{2}$", Kategoria.Nip) {
            m_type = FieldType.Nip;
        }

        protected override void FieldXDraw(XGraphics g, float scale) {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float fs = GetXFontSize(scale);
            XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
            XFont font = new XFont("Arial", fs, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;

            g.DrawRectangle(XBrushes.White, new XRect(r.X, r.Y, r.Width, r.Height));

            string s = ValueFormat();
            
            // PDF text starts 3 units left of the box and 11 below its top.
            g.DrawString(s, font, brush, r.Left -3 , r.Top + 11);
        }
        protected override void FieldDraw(Graphics g, float scale) {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float fs = GetFontSize(scale);

            float offset = GetCharOffset(scale);
            string s = ValueFormat();

            g.FillRectangle(Brushes.White, r);
            g.DrawString(s, new Font("Arial", fs, GraphicsUnit.Pixel), Brushes.Black, r.Left, r.Top );
        }
        /// <summary>
        /// Unlike the base Validate, dots are not turned into commas. The shape check runs first,
        /// so CheckNip is only reached with digits and optional dashes.
        /// </summary>
        protected override void Validate(string input) {
            if (!m_regex.Match(input).Success) {
                throw new Exception("Wpisz NIP\n\nAby wyjść naciśnij klawisz Esc");
            }
            if (!CheckNip(input)) {
                throw new Exception("Wpisany numer NIP jest nieprawidłowy\n\nAby wyjść naciśnij klawisz Esc");
            }
        }

        /// <summary>
        /// The first nine digits are weighted 6,5,7,2,3,4,5,6,7, and the sum modulo 11 must equal
        /// the tenth digit. Example: 1234563218 sums to 118, and 118 mod 11 is 8, its last digit,
        /// so it passes. A sum leaving remainder 10 matches no digit and always fails.
        /// </summary>
        public bool CheckNip(string nip) {

            nip = nip.Replace("-", "");
            // After dashes are removed, an eleven-character string is rejected at once; fewer than
            // ten characters make Substring throw, which returns false below.
            if(nip.Length == 11) {
                return false;
            }

            int c1, c2, c3, c4, c5, c6, c7, c8, c9, c10;
            try {
                c1 = Convert.ToInt16(nip.Substring(0, 1));
                c2 = Convert.ToInt16(nip.Substring(1, 1));
                c3 = Convert.ToInt16(nip.Substring(2, 1));
                c4 = Convert.ToInt16(nip.Substring(3, 1));
                c5 = Convert.ToInt16(nip.Substring(4, 1));
                c6 = Convert.ToInt16(nip.Substring(5, 1));
                c7 = Convert.ToInt16(nip.Substring(6, 1));
                c8 = Convert.ToInt16(nip.Substring(7, 1));
                c9 = Convert.ToInt16(nip.Substring(8, 1));
                c10 = Convert.ToInt16(nip.Substring(9, 1));
            }
            catch {
                return false;
            }

            if (((6 * c1) + (5 * c2) + (7 * c3) + (2 * c4) + (3 * c5) + (4 * c6) + (5 * c7) + (6 * c8) + (7 * c9)) % 11 != c10) {
                return false;
            }

            return true;
        }
    }
}

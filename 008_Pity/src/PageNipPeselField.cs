/*
 * Accepts either a NIP or a PESEL in one text field. Validate and SetValue hand the checksum work
 * to new PageNipField and PagePeselField instances, and SetValue records which kind of number was
 * recognised in IdentType. Both draw paths print the value and then strike a horizontal line over
 * one of two label spans, chosen by which format the value does not match. The screen path places
 * that line with offsets picked per document type.
 */
using System;
using PdfSharp;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Documents;
using Pit.Types;

namespace Pity
{
    public class PageNipPeselField : PageTextField
    { 
        /// <summary>
        /// Set by SetValue, and it keeps its previous value when the new text passes neither check.
        /// </summary>
        private IdentyfikatorType identType;

        public IdentyfikatorType IdentType
        {
            get { return identType; }
            set { identType = value; }
        }

        #region reg. Ex.

        /// <summary>
        /// Ten digits with optional hyphens after the third, sixth and eighth digit, e.g.
        /// 123-456-32-18 or 1234563218.
        /// </summary>
        private Regex nip_Regex = new Regex(@"^[0-9]{3}-?[0-9]{3}-?[0-9]{2}-?[0-9]{2}$");
        /// <summary>
        /// Exactly eleven digits, so no value can match both patterns.
        /// </summary>
        private Regex pesel_Regex = new Regex(@"^[0-9]{11}$");

        #endregion 

        public PageNipPeselField()
            : base("")
        {
            
        }

        public PageNipPeselField(Document doc, RectangleF r, Page p) :
            base(doc, r, p, "", Field.Kategoria.Nip)
        {
            m_type = FieldType.NipPesel;
        }

        protected override void FieldXDraw(XGraphics g, float scale)
        {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);            

            float size = GetXFontSize(scale);  
            XPdfFontOptions options = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Default);
            XFont font = new XFont("Arial", size, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;
            // The value area is painted white first, so the text sits on a white background.
            g.DrawRectangle(XBrushes.White, new XRect(r.X, r.Y, r.Width, r.Height));

            string s = ValueFormat();
            g.DrawString(s, font, brush, r.Left - 3 , r.Top + 11);            

            // A value not in NIP form, including an empty one, strikes the left span, and a
            // NIP-form value strikes the right span instead. Offsets mix scaled units with fixed
            // shifts, and the line sits 5 units above the top edge.
            if (!nip_Regex.Match(Value.ToString()).Success)            
                g.DrawLine(new XPen(XColors.Black, 2 / scale), (r.Left - 111 / scale) - 2, r.Top - 5, (r.Left + 75 / scale) - 2, r.Top - 5);
            else if (!pesel_Regex.Match(Value.ToString()).Success)
                g.DrawLine(new XPen(XColors.Black, 2 / scale), (r.Left + 85 / scale) - 2, r.Top - 5, (r.Left + 175 / scale) - 2, r.Top - 5);
        }

        protected override void FieldDraw(Graphics g, float scale)
        {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float size = GetFontSize(scale);
            float yOffset = GetCharOffset(scale);                        

            String s = ValueFormat();            
            g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(0, 0xFF, 0xFF, 0xFF)), r);
            g.DrawString(s, new System.Drawing.Font("Arial", size, GraphicsUnit.Pixel), Brushes.Black, r.Left, r.Top);
            DrawLine(g, scale, r);
        }

        /// <summary>
        /// Input passes when it fits either pattern and then passes either checksum, so a
        /// PESEL-shaped input is still tried against the NIP check, and the reverse.
        /// </summary>
        protected override void Validate(string input)
        {
            Match match_nip = nip_Regex.Match(input);
            Match match_pesel = pesel_Regex.Match(input);

            if (!match_nip.Success && !match_pesel.Success)
            {
                throw new Exception("Wpisz NIP lub PESEL\n\nAby wyjść naciśnij klawisz Esc");
            }


            PageNipField nipField = new PageNipField();
            PagePeselField peselField = new PagePeselField();

            if (!nipField.CheckNip(input) && !peselField.CheckPesel(input))
            {
                throw new Exception("Wpisany numer NIP lub PESEL jest nieprawidłowy\n\nAby wyjść naciśnij klawisz Esc");
            }
        }

        public bool IsNip()
        {
            bool res = true;

            // Convert.ToString turns a null value into an empty string, which is rejected below.
            string field_value = Convert.ToString(Value);
            if (String.IsNullOrEmpty(field_value))
            {
                return false;
            }

            PageNipField nipField = new PageNipField();
            if (!nipField.CheckNip(field_value))
            {
                return false;
            }
            return res;
        }

        /// <summary>
        /// Same rule as the instance method, applied to any string without needing a field.
        /// </summary>
        public static bool IsNip(string field_value)
        {            
            bool res = true;

            if (String.IsNullOrEmpty(field_value))
            {
                return false;
            }

            PageNipField nipField = new PageNipField();
            if (!nipField.CheckNip(field_value))
            {
                return false;
            }
            return res;
        }

        public override void SetValue(object v)
        {
            base.SetValue(v);

            PageNipField nipField = new PageNipField();
            PagePeselField peselField = new PagePeselField();

            // Both checks run in turn, so an input passing both ends as PESEL, and one passing
            // neither leaves identType unchanged.
            if (nipField.CheckNip(Convert.ToString(v)))            
                identType = IdentyfikatorType.NIP;

            if(peselField.CheckPesel(Convert.ToString(v)))
                identType = IdentyfikatorType.PESEL;
        }

        /// <summary>
        /// Positions the strike-through line for the screen. Each case picks x ends for the NIP and
        /// PESEL label spans relative to the field's left edge, partly scaled by 1/scale and partly
        /// shifted by fixed amounts, plus a vertical offset above the top edge.
        /// </summary>
        private void DrawLine(Graphics g, float scale, RectangleF r)
        {
            Pit.Types.DocType docType = Document.DocType;

            float nip_x1 = 0, nip_x2 = 0, pesel_x1 = 0, pesel_x2 = 0;            
            float yOffset = 10;

            switch (docType)
            {
                case DocType.PIT_28:
                    nip_x1 = r.Left - 316 / scale;
                    nip_x2 = r.Left - 125 / scale;
                    pesel_x1 = r.Left - 29 / scale;
                    // Here the PESEL end lies left of its start, so that line is drawn right to
                    // left over the span.
                    pesel_x2 = r.Left - 119 / scale;
                    break;

                case DocType.PIT_39:
                case DocType.PIT_39_v10:
                    nip_x1 = r.Left - 111 / scale + 25;
                    nip_x2 = r.Left + 75 / scale + 25;
                    pesel_x1 = r.Left + 85 / scale + 25;
                    pesel_x2 = r.Left + 175 / scale + 25;
                    break;

                case DocType.PIT_R:
                case DocType.PIT_38:
                    nip_x1 = r.Left - 111 / scale + 45;
                    nip_x2 = r.Left + 75 / scale + 45;
                    pesel_x1 = r.Left + 85 / scale + 45;
                    pesel_x2 = r.Left + 175 / scale + 45;
                    break;

                case DocType.PIT_37:
                    nip_x1 = r.Left - 111 / scale + 60;
                    nip_x2 = r.Left + 75 / scale + 60;
                    pesel_x1 = r.Left + 85 / scale + 60;
                    pesel_x2 = r.Left + 175 / scale + 60;
                    break;

                case DocType.PIT_7:
                case DocType.PIT_7a:
                case DocType.PIT_5:
                case DocType.PIT_3:

                    nip_x1 = r.Left - 111 / scale - 20;
                    nip_x2 = r.Left + 75 / scale - 20;
                    pesel_x1 = r.Left + 85 / scale - 20;
                    pesel_x2 = r.Left + 175 / scale - 20;
                    break;

                case DocType.PIT_16:

                    nip_x1 = r.Left - 111 / scale + 66;
                    nip_x2 = r.Left + 75 / scale + 66;
                    pesel_x1 = r.Left + 85 / scale + 66;
                    pesel_x2 = r.Left + 175 / scale + 66;
                    break;

                case DocType.PIT_2:

                    // PIT_2 uses a smaller lift above the field and its own spans.
                    yOffset = 2;
                    nip_x1 = r.Left - 310 / scale;
                    nip_x2 = r.Left - 130 / scale;
                    pesel_x1 = r.Left - (186 / scale) + 66;
                    pesel_x2 = r.Left - (110 / scale) + 66;
                    break;

                default:
                    // Example with scale 1 and r.Left 200: the NIP span runs from 89 to 275 and
                    // the PESEL span from 285 to 375.
                    nip_x1 = r.Left - 111 / scale;
                    nip_x2 = r.Left + 75 / scale;
                    pesel_x1 = r.Left + 85 / scale;
                    pesel_x2 = r.Left + 175 / scale;

                    if (docType == DocType.PIT_11)
                    {
                        yOffset = 4;
                    }

                    if (docType == DocType.PIT_4R)
                    {
                        yOffset = 8;
                    }
                    break;
            }

            // Both ends share one y, so the line is horizontal; the default offset 10 at scale 2
            // puts it 5 units above the top.
            float y1 = (r.Top - (yOffset / scale));
            float y2 = (r.Top - (yOffset / scale));

            // Same choice as in the PDF path: a value with no NIP match crosses the NIP span,
            // otherwise the PESEL span is crossed.
            if (!nip_Regex.Match(Value.ToString()).Success)
                g.DrawLine(new Pen(Brushes.Black, 2 / scale), nip_x1, y1, nip_x2, y2);
            else if (!pesel_Regex.Match(Value.ToString()).Success)
                g.DrawLine(new Pen(Brushes.Black, 2 / scale), pesel_x1, y1, pesel_x2, y2);                        
        }                 
    }
}

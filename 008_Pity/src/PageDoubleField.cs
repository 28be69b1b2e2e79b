/*
 * A numeric text field that stores its value as a double and reads it back as a double, drawn
 * right-aligned both on screen and in the PDF. Both constructors set the Currency type and store
 * 0.0; one takes the caller's pattern and the other uses a default pattern.
 */
using System;
using Pity.Base.Controls;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Windows.Forms;
using Pity.Base;
using Pity.Base.Documents;
using PitDB;
using Pit.Types;

namespace Pity
{
    public class PageDoubleField : PageTextField
    {
        public PageDoubleField(Pity.Base.Documents.Document doc, RectangleF r, Page p, string regex)
            : base(doc, r, p, regex)
        {
            m_type = FieldType.Currency;
            double val = 0.0;
            SetValue(val);
        }

        /// <summary>
        /// The default pattern accepts one to eight digits with an optional comma and up to two
        /// decimals, so "12345678,5" matches and "1.5" does not.
        /// </summary>
        public PageDoubleField(Pity.Base.Documents.Document doc, RectangleF r, Page p)
            : base(doc, r, p, "^[0-9]{1,8}([,][0-9]{0,2})?$")
        {
            m_type = FieldType.Currency;
            double val = 0.0;
            SetValue(val);
        }

	protected override void FieldXDraw(XGraphics g, float scale)
	{
          
		  RectangleF r = m_rect;
		  r = ScaleRectF(scale);
		  float fontSize = GetXFontSize(scale);
		  XPdfFontOptions fo = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
		  PdfSharp.Drawing.XFont font = new XFont("Arial", fontSize, XFontStyleEx.Regular, fo);
		  XBrush b = XBrushes.Black;
		  string txt = ValueFormat();
		  XStringFormat format = new XStringFormat();
          format.Alignment = XStringAlignment.Far;
		  g.DrawRectangle(XBrushes.White, new XRect(r.X, r.Y, r.Width, r.Height));
		  // The text ends 3 units inside the right edge, over a white box.
		  g.DrawString(txt, font, b, r.Right - 3, r.Top, format);

		  
		}

	  protected override void FieldDraw(Graphics g, float scale)
	  {		  
		  RectangleF r = m_rect;
		  r = ScaleRectF(scale);
		  float fontSize = GetFontSize(scale);
		  float offset = GetCharOffset(scale);
		  string txt = ValueFormat();
		  StringFormat sFormat = new StringFormat();
          sFormat.Alignment = StringAlignment.Far;
          g.FillRectangle(Brushes.White, r);
		  g.DrawString(txt, new Font("Arial", fontSize, GraphicsUnit.Pixel), Brushes.Black, r.Right, r.Top, sFormat);
	  }
		
		public override object Value
		{
			get
			{
				// Formats and reparses with the current culture; text that does not parse, such as
				// an empty value, gives 0.0.
				string s = Convert.ToString(this.m_value);

				double r = 0.0;
				double.TryParse(s, out r);

				return r;
			}
		}		
    }
}

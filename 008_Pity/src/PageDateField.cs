/*
 * Two date fields backed by a DevExpress DateEdit. PageDateEditField installs the editor, starts
 * empty and enables the editor only for Normal fields. PageDateField adds a dd-MM-yyyy mask, its
 * own error text and rendering that places each character at a fixed step. Its SetValue stores the
 * value through the base and moves the editor to the date only when the text parses exactly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PitOCR;
using PdfSharp.Drawing;
using Pity.Base.Controls;
using System.Globalization;
using DevExpress.XtraEditors.Mask;
using Pity.Base;
using PitDB;
using Pity.Base.Documents;

namespace Pity
{
	public class PageDateField : PageDateEditField
	{        
		public PageDateField(Pity.Base.Documents.Document doc, RectangleF r, Page p)
			: base(doc, r, p)
		{
			m_type = FieldType.Date;
			m_strValidationErrorMessage = "Wpisz datę dd-mm-rrrr\n\nAby wyjść naciśnij klawisz Esc";

			m_date.Properties.Mask.EditMask = "dd-MM-yyyy";
			m_date.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
			m_date.Properties.Mask.UseMaskAsDisplayFormat = true;
		}

		protected override void FieldXDraw(XGraphics g, float scale)
		{
			RectangleF r = m_rect;
			r = ScaleRectF(scale);
			float fontSize = GetXFontSize(scale);
			XPdfFontOptions fo = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
			PdfSharp.Drawing.XFont font = new XFont("Arial", fontSize, XFontStyleEx.Regular, fo);
			XBrush b = XBrushes.Black;
			float offset = GetCharOffset(scale) - 2;
			string txt = ValueFormat();
			// Characters are placed one by one at a step of GetCharOffset minus 2, cut to an
			// integer; with an offset of 14.5, character i starts at 1 + Left + 12·i.
			for (int i = 0; i < txt.Length; i++)
			{
				g.DrawString(txt[i].ToString(), font, b, 1 + r.Left + i * (int)offset, r.Top + 10);
			}
		}

		protected override void FieldDraw(Graphics g, float scale)
		{
			RectangleF r = m_rect;
			r = ScaleRectF(scale);
			float fontSize = GetFontSize(scale);
			// The screen step is GetCharOffset minus 6, so the same offset of 14.5 gives (int)8.5
			// = 8 units per character.
			float offset = GetCharOffset(scale) - 6;
			string txt = ValueFormat();
			for (int i = 0; i < txt.Length; i++)
			{
				g.DrawString(txt[i].ToString(), new Font("Arial", fontSize, GraphicsUnit.Pixel), Brushes.Black, r.Left + i * (int)offset, r.Top);
			}
		}

		public override void SetValue(object v)
		{
			base.SetValue(v);
			DateTime dat = new DateTime();

			// Text that does not parse, such as the empty start value, leaves the editor's date as
			// it was.
			if (DateTime.TryParseExact(v.ToString(), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dat))
				this.m_date.DateTime = dat;
		}
	}      
        
    public class PageDateEditField : PageField
    {
        protected DevExpress.XtraEditors.DateEdit m_date = new DevExpress.XtraEditors.DateEdit();        

				public PageDateEditField(Pity.Base.Documents.Document doc, RectangleF r, Page p)
            : base(doc, r, p, "")
        {
            kategoria = Kategoria.DataUrodzenia;
            m_type = FieldType.Date;
            // A null EditValue with an empty NullText makes the editor show blank until a date is
            // set.
            m_date.EditValue = null;            
            m_date.Properties.NullText = string.Empty;
            // This virtual call runs a derived SetValue override before the derived constructor
            // body has run.
            SetValue("");
        }
    
        
        protected override void Init(Pity.Base.Documents.Document doc, RectangleF r, Page p)
        {
            m_editControl = m_date;
            base.Init(doc, r, p);
        }

        public override void EditField(float scale)
        {
            m_date.Enabled = (m_attribute == FieldAttribute.Normal);
            base.EditField(scale);
            
        }
    }
   
}

/*
 * A calculation field whose value is the sum shown by a CalcControl, built from entries keyed by
 * document GUID and field number. Adding, removing or setting an entry goes to the control first,
 * then copies SumValue back through SetValue, so the stored value and ValueChanged follow the sum.
 * The control must exist before Init, which installs it as the edit control and takes its
 * DataSource as the element list. Both renderers draw the formatted value right-aligned over a
 * white box.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Pity.Base.Controls;
using System.Drawing;
using Pity.Base.Classes;
using System.Windows.Forms;
using PitDB;
using PdfSharp.Pdf;
using PitOCR;
using PdfSharp.Drawing;
using Pity.Base;
using Pity.Base.Documents;

namespace Pity
{
	public class PageCalcField : PageField
	{
		private CalcControl m_calcEdit;
		Pity.Base.Documents.Document doc;

		/// <summary>
		/// Reads and replaces the control's entry list directly; no SetValue runs, so the stored
		/// value is not refreshed here.
		/// </summary>
		public override List<CalcClass> Elements
		{
			get
			{
				return m_calcEdit.DataSource;
			}
			set
			{
				m_calcEdit.DataSource = value;
			}
		}
		/// <summary>
		/// Returns the control's live sum rather than m_value.
		/// </summary>
		public override object Value
		{
			get
			{
				return m_calcEdit.SumValue;
			}
		}

		public PageCalcField(Pity.Base.Documents.Document doc, RectangleF r, Page p, string nr_pola, string opis)
		{
            m_calcEdit = new CalcControl(nr_pola,doc);
			m_regex = new Regex("");
			Init(doc, r, p);
			m_type = FieldType.Calculation;
			this.doc = doc;
			// Under the Calculation type, "0,00" fails the dot parse and parses as 0 with a comma
			// separator, so the field starts at 0; the owning document is then added as the main
			// entry.
			SetValue("0,00");
			m_calcEdit.AddValue(doc.GuidDocument, opis, true, nr_pola);

		}

		public override void AddCalcValue(string guid_doc, string nr_pola, string opis, bool main)
		{
			m_calcEdit.AddValue(guid_doc, opis, main, nr_pola);

			SetValue(m_calcEdit.SumValue);
		}

		public override void RemoveCalcValue(string guid_doc, string nr_pola)
		{
			m_calcEdit.RemoveValue(guid_doc, nr_pola);

			SetValue(m_calcEdit.SumValue);
		}

		/// <summary>
		/// Removes the given document's entries without calling SetValue, so the stored value stays
		/// as it was until the next add, remove or set.
		/// </summary>
		public void UpdateCalcField(Pity.Base.Documents.Document main_doc)
		{
			m_calcEdit.RemoveValue(main_doc);
		}
				
		protected override void Init(Pity.Base.Documents.Document doc, RectangleF r, Page p)
		{
			m_editControl = m_calcEdit;
			base.Init(doc, r, p);
			this.elements = m_calcEdit.DataSource;
		}             

		public override void EditField(float scale)
		{
			// The comparison is exact, so only ReadOnly locks the control and FillReadOnly (5)
			// does not.
			m_calcEdit.ReadOnly = (m_attribute == FieldAttribute.ReadOnly);
			// Dots are turned into commas before Convert.ToDecimal, which parses with the current
			// culture; for example, "12.5" becomes "12,5".
			m_calcEdit.SumValue = Convert.ToDecimal(this.Value.ToString().Replace(".", ","));
			base.EditField(scale);
			m_calcEdit.Height = 100;
			m_calcEdit.BackColor = SystemColors.Control;
			Rectangle r = ScaleRect(scale);
			// Places the help button directly below the edit control, whose height is fixed at 100
			// just above.
			m_helpButton.Location = new Point(r.X, r.Y + m_editControl.Height);
            if (m_attribute == FieldAttribute.Normal)
			    m_calcEdit.SetFocus();
		}

		public override void SetCalcValue(decimal v, string guid_doc, string nr_pola)
		{
			m_calcEdit.SetValue(v, guid_doc, nr_pola);
			SetValue(m_calcEdit.SumValue);
		}

		protected override void FieldDraw(Graphics g, float scale)
		{
			RectangleF r = m_rect;
			r = ScaleRectF(scale);
			float fontSize = GetFontSize(scale);
			float offset = GetCharOffset(scale);
			String txt = ValueFormat();
			StringFormat sFormat = new StringFormat();
            sFormat.Alignment = StringAlignment.Far;
			g.FillRectangle(Brushes.White, r);
			g.DrawString(txt, new Font("Arial", fontSize, GraphicsUnit.Pixel), Brushes.Black, r.Right, r.Top, sFormat);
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
			// In the PDF, the text ends 3 units inside the right edge.
			g.DrawString(txt, font, b, r.Right - 3, r.Top, format);
		}
	}
}

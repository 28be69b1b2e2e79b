/*
 * Shows a reference number as a page field: a read-only text box is the edit control, and the same
 * formatted value is painted on screen with GDI+ and into PDF with PdfSharp. The constructor fixes
 * the maximum length and sets an empty value. Init links the text box to the field before the base
 * setup runs. EditField loads the text only when editing starts.
 */
using Pity.Base.Documents;
using System.Drawing;
using Pity.Base.Controls;
using Pity.Base;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Windows.Forms;
using PdfSharp.Drawing.Layout;

namespace Pity.Fields
{
    /// <summary>
    /// Pole służące do przechowywania numeru referencyjnego
    /// </summary>   
    public class PageNrRefField : PageField
    {
        /// <summary>
        /// Field initializers run before the base constructor, so this box already exists if Init
        /// is reached while the base class is being built.
        /// </summary>
        private TextBoxEx m_txt = new TextBoxEx();

        public PageNrRefField(Document doc, RectangleF r, Page p, int length)
            : base(doc, r, p, "")
        {
            kategoria = Kategoria.NieDotyczy;
            this.m_maxLength = length;
            m_type = FieldType.NrRef;
            this.Tag = "NrRef";
            SetValue("");
        }   

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            this.m_txt.PageField = this;
            this.m_txt.ReadOnly = true;
            m_editControl = m_txt;
            m_editControl.TabStop = true;
            base.Init(doc, r, p);                      
        }
        public override void EditField(float scale)
        {
            if (!m_bInEditState)
            {
                // Loaded only on entering edit state, so a repeated call while editing keeps what
                // the box already shows.
                this.m_txt.Text = this.EditValueFormat();
            }
            base.EditField(scale);
        }

        protected override void FieldXDraw(PdfSharp.Drawing.XGraphics g, float scale)
        {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);

            // PDF text uses a fixed 6-point size that does not depend on scale, while the
            // formatter wraps the text inside the scaled rectangle.
            float size = 6f;

            XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
            XFont font = new XFont("Arial", size, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;            
            
            XStringFormat textFormatHighlight = XStringFormats.TopLeft;
            textFormatHighlight.Alignment = XStringAlignment.Near;
            textFormatHighlight.LineAlignment = XLineAlignment.Near;

            string s = ValueFormat();

            XTextFormatter tf = new XTextFormatter(g);
            tf.DrawString(s, font, brush, new XRect(r.X, r.Y, r.Width, r.Height));

        }

        protected override void FieldDraw(System.Drawing.Graphics g, float scale)
        {
            System.Drawing.RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float size = GetFontSize2(scale);

            g.DrawString(ValueFormat(), new System.Drawing.Font("Arial", size, GraphicsUnit.Pixel), Brushes.Black, r);
        }




        private float GetFontSize2(float scale)
        {
            // The size in pixels shrinks as scale grows: scale 1 gives 10.8 and scale 2 gives 5.4.
            return 10.8f / scale;
        }
    }
}

using System.Drawing;
using PdfSharp.Drawing;
using Pity.Base.Controls;
using Pity.Base.Documents;

namespace Pity.Base.Fields
{
    /// <summary>
    /// Check box of a form: the value is a bool, drawn as a cross over the box.
    /// </summary>
    public class PageCheckedField : PageField
    {
        private readonly CheckBoxEx m_check = new CheckBoxEx();

        public PageCheckedField(Document doc, RectangleF r, Page p)
        {
            m_regex = new System.Text.RegularExpressions.Regex("");
            Init(doc, r, p);
            m_type = FieldType.Boolean;
            SetValue(false);
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_check.PageField = this;
            m_editControl = m_check;
            base.Init(doc, r, p);
        }

        public override void EditField(float scale)
        {
            m_check.Checked = (bool)Value;
            m_check.Enabled = (m_attribute & FieldAttribute.ReadOnly) != FieldAttribute.ReadOnly;
            base.EditField(scale);
        }

        protected override void FieldDraw(Graphics g, float scale)
        {
            if (!(bool)Value) return;
            RectangleF r = ScaleRectF(scale);
            using (Pen pen = new Pen(Color.Black, 2f / scale))
            {
                g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
            }
        }

        protected override void FieldXDraw(XGraphics g, float scale)
        {
            if (!(bool)Value) return;
            RectangleF r = ScaleRectF(scale);
            XPen pen = new XPen(XColors.Black, 2f / scale);
            g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
            g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
        }
    }
}

/*
 * A decimal field limited to 0-100: the base check handles the pattern, and then the value is
 * range-checked.
 */
using System;
using PdfSharp;
using System.Drawing;
using System.Drawing.Drawing2D;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Documents;
using System.Windows.Forms;

namespace Pity
{
    /// <summary>
    /// Pole dziesiętne w przedziale 0-100 z dokładnością do 2 miejsc po przecinku
    /// </summary>
    public class PagePercentField : PageDoubleField
    {
        public PagePercentField(Document doc, RectangleF r, Page p, string regex)
            : base(doc, r, p, regex)
        {            
            m_type = FieldType.Double;
            double v = 0;
            SetValue(v);
        }

        /// <summary>
        /// One to three digits with an optional comma and up to two decimals, e.g. 45,5; the
        /// pattern alone would allow 999.
        /// </summary>
        public PagePercentField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, @"^[0-9]{1,3}(,[0-9]{0,2})?$")
        {
            m_type = FieldType.Double;
            double v = 0;
            SetValue(v);
        }

        protected override void Validate(string input)
        {
            base.Validate(input);

            // The old value is kept so it can be restored, because SetValue is used to parse the
            // input. On failure the field goes back, e.g. 100,5 is rejected and the previous value
            // returns.
            object v = Value;
            SetValue(input);
            if ((double)Value > 100)
            {
                SetValue(v);
                throw new Exception("Wartość jest większa niż 100%" + "\n\n" + CANCEL_MSG);
            }

            
           
        }
    }
}

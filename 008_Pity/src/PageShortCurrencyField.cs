/*
 * Money field kept in whole złoty: SetValue rounds the stored value to a whole number, and the
 * editor mask shows no decimals.
 */
using System;
using DevExpress.XtraEditors.Mask;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base;
using System.Drawing;
using Pity.Base.Controls;
using System.Windows.Forms;
using Pity.Base.Documents;

namespace Pity
{
    /// <summary>
    /// Klasa służąca do przechowywania wartości pieniężnych
    /// </summary>
    public class PageShortCurrencyField : PageDoubleField
    {
        public PageShortCurrencyField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, @"")
        {            
            m_type = FieldType.ShortCurrency;
            SetValue(0);
            ValidationErrorMessage = "Należy podać kwotę zaokrągloną do pełnych złotych\n(bez miejsc po przecinku)";         
        }

        public override void SetValue(object v)
        {
            base.SetValue(v);

            try 
            {
                // If the value cannot be converted, the value set by the base is left unrounded.
                double value = Convert.ToDouble(m_value);
                // Halves round away from zero: 12.5 becomes 13, -12.5 becomes -13 and 12.49
                // becomes 12.
                m_value = Math.Round(value, 0, MidpointRounding.AwayFromZero);
            }
            catch
            {
	
            }
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        { 
            base.Init(doc, r, p);

            // Format f0 with a numeric mask, also used for display, so the editor accepts and
            // shows integers only.
            m_txt.Properties.Mask.EditMask = "f0";
            m_txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;            
            m_txt.Properties.Mask.UseMaskAsDisplayFormat = true;

        }
    }
}

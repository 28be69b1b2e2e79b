/*
 * Holds a signed currency amount on a page. Both constructors set the field type and start the
 * value at zero. SetValue parses text into a double and calls itself again with that number;
 * numbers are rounded to two decimals before tag fields are updated and the change event is
 * raised.
 */
using System;
using DevExpress.XtraEditors.Mask;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base;
using System.Drawing;
using System.Globalization;
using Pity.Base.Controls;
using System.Windows.Forms;
using Pity.Base.Documents;

namespace Pity
{
    public class PageSignedCurrencyField : PageCurrencyField
    {
        public PageSignedCurrencyField(Document doc, RectangleF r, Page p, string regex)
            : base(doc, r, p, @regex)
        {
            m_type = FieldType.SignedCurrency;
            double v = 0;
            SetValue(v);
        }

        /// <summary>
        /// The default pattern allows an optional minus sign, one to seven digits, then an optional
        /// comma with up to two decimals, so "-1234,5" matches.
        /// </summary>
        public PageSignedCurrencyField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, @"^-?[0-9]{1,7}([,][0-9]{0,2})?$")
        {           
            m_type = FieldType.SignedCurrency;
            double v = 0;
            SetValue(v);
        }

        public override void SetValue(object v)
        {
            if (v.GetType() == typeof(string))
            {
                double secOut1;

                NumberFormatInfo provider = new NumberFormatInfo();
                provider.NumberDecimalSeparator = ".";                

                if (Double.TryParse(Convert.ToString(v), NumberStyles.Float, provider, out secOut1))
                {
                    SetValue(secOut1);
                    return;
                }                

                // NumberStyles.Float does not allow thousands separators, so "1,5" fails the dot
                // pass and parses here as 1.5.
                provider.NumberDecimalSeparator = ",";
                if (Double.TryParse(Convert.ToString(v), NumberStyles.Float, provider, out secOut1))
                {
                    SetValue(secOut1);
                    return;
                }
            }
            else
            {
                double value = Convert.ToDouble(v);
                // AwayFromZero turns 0.125 into 0.13 and -0.125 into -0.13.
                m_value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
            }
            
            // Text that fails both parses arrives here with m_value unchanged.
            UpdateTagFields(m_tag, m_value);
                       
            OnValueChanged();
        }
    }
}

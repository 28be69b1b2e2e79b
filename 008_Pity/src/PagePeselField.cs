/*
 * Checks a PESEL number: Validate enforces eleven digits and the checksum only for fields with the
 * Normal attribute and only when validation was requested in the constructor. CheckPesel is public
 * and is also used by PageNipPeselField.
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
using System.Windows.Forms;

namespace Pity
{
    ///<summary>
    ///Pole służące do przechowywania numeru PESEL
    ///</summary>
    public class PagePeselField : PageGridField
    {
        /// <summary>
        /// False by default, so a field from the parameterless constructor never validates.
        /// </summary>
        bool validate;

        public PagePeselField()
            : base(@"^[0-9]{11}$")
        {
            m_type = FieldType.Pesel;
        }

        public PagePeselField(Document doc, RectangleF r, Page p, bool validate)
            : base(doc, r, p, @"^[0-9]{11}$", Field.Kategoria.Pesel)
        {
            m_type = FieldType.Pesel;
            this.validate = validate;
        }
        
        protected override void Validate(string input)
        {
            if (m_attribute == Field.FieldAttribute.Normal && validate)
            {
                if (!m_regex.Match(input).Success)
                {
                    throw new Exception("Wpisz PESEL" + "\n\n" + CANCEL_MSG);
                }

                if (!CheckPesel(input))
                {
                    throw new Exception("Wpisany numer PESEL jest nieprawidłowy" + "\n\n" + CANCEL_MSG);
                }
            }
        }
        
        public bool CheckPesel(string pesel)
        {
            // Trim runs before the try block, so a null argument is not turned into false here.
            pesel = pesel.Trim();

            try
            {
                // Weights 1, 3, 7, 9 repeat over the first ten digits and the last digit adds with
                // weight 1; the total must end in 0. Example 44051401359 sums to 110.
                Int32 sum = 0;
                sum = Convert.ToInt32(pesel.Substring(0, 1));
                sum += Convert.ToInt32(pesel.Substring(1, 1)) * 3;
                sum += Convert.ToInt32(pesel.Substring(2, 1)) * 7;
                sum += Convert.ToInt32(pesel.Substring(3, 1)) * 9;
                sum += Convert.ToInt32(pesel.Substring(4, 1));
                sum += Convert.ToInt32(pesel.Substring(5, 1)) * 3;
                sum += Convert.ToInt32(pesel.Substring(6, 1)) * 7;
                sum += Convert.ToInt32(pesel.Substring(7, 1)) * 9;
                sum += Convert.ToInt32(pesel.Substring(8, 1));
                sum += Convert.ToInt32(pesel.Substring(9, 1)) * 3;
                // Fewer than eleven characters make Substring throw and a non-digit makes
                // Convert.ToInt32 throw, and both end in false. Characters past the eleventh are
                // ignored.
                sum += Convert.ToInt32(pesel.Substring(10, 1));
                string strCheck = string.Format("{0}", sum);
                
                if (strCheck.Substring(strCheck.Length - 1, 1) != "0")
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
            return true;
        }

    }
}

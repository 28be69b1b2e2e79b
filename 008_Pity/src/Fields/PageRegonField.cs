/*
 * Checks a REGON number in two steps: Validate first matches the 7, 9 or 14 digit pattern, then
 * CheckRegon recomputes the check digit, and either failure throws with the cancel hint appended.
 * The parameterless constructor builds a field with only the pattern, while the other ties it to a
 * document page.
 */
using System;
using Pity.Base.Documents;
using System.Drawing;
using System.Text.RegularExpressions;
using Pity.Base;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Windows.Forms;
using Pity.Base.Controls;

namespace Pity.Fields
{
    ///<summary>
    ///Pole służące do przechowywania numeru REGON
    ///</summary>
    public class PageRegonField : PageGridField
    {
        public PageRegonField()
            : base(@"^[0-9]{7}$|^[0-9]{9}$|^[0-9]{14}$")
        {
            m_type = FieldType.Regon;
        }

        public PageRegonField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, @"^[0-9]{7}$|^[0-9]{9}$|^[0-9]{14}$")
        {
            m_type = FieldType.Regon;
        }

        protected override void Validate(string input)
        {
            // The pattern check runs first, so CheckRegon only sees digits and Convert.ToInt32 on
            // single characters cannot fail here.
            if (!m_regex.Match(input).Success)
            {
                throw new Exception("Wpisz REGON" + "\n\n" + CANCEL_MSG);
            }

            if (!CheckRegon(input))
            {
                throw new Exception("Wpisany numer REGON jest nieprawidłowy" + "\n\n" + CANCEL_MSG);
            }
        }

        private bool CheckRegon(string regon)
        {
            int x, x1, x2, x3, x4, x5, x6, x7, x8, x9, x10, x11, x12, x13, controlSum;
            // Each length has its own weights; the weighted sum of all but the last digit is taken
            // modulo 11 and compared with the last digit.
            if (regon.Length == 7)
            {
                x = Convert.ToInt32(regon.Substring(0, 1));
                x1 = Convert.ToInt32(regon.Substring(1, 1));
                x2 = Convert.ToInt32(regon.Substring(2, 1));
                x3 = Convert.ToInt32(regon.Substring(3, 1));
                x4 = Convert.ToInt32(regon.Substring(4, 1));
                x5 = Convert.ToInt32(regon.Substring(5, 1));
                x6 = Convert.ToInt32(regon.Substring(6, 1));
                controlSum = x * 2 + x1 * 3 + x2 * 4 + x3 * 5 + x4 * 6 + x5 * 7;
                // With weights 2 to 7, a remainder of 10 can never equal a single digit, so such a
                // seven digit number is rejected.
                if (controlSum % 11 != x6)
                {
                    return false;
                }
            }

            if (regon.Length == 9)
            {
                x = Convert.ToInt32(regon.Substring(0, 1));
                x1 = Convert.ToInt32(regon.Substring(1, 1));
                x2 = Convert.ToInt32(regon.Substring(2, 1));
                x3 = Convert.ToInt32(regon.Substring(3, 1));
                x4 = Convert.ToInt32(regon.Substring(4, 1));
                x5 = Convert.ToInt32(regon.Substring(5, 1));
                x6 = Convert.ToInt32(regon.Substring(6, 1));
                x7 = Convert.ToInt32(regon.Substring(7, 1));
                x8 = Convert.ToInt32(regon.Substring(8, 1));

                controlSum = x * 8 + x1 * 9 + x2 * 2 + x3 * 3 + x4 * 4 + x5 * 5 + x6 * 6 + x7 * 7;
                // Example 123456785: 1*8+2*9+3*2+4*3+5*4+6*5+7*6+8*7 = 192, and 192 mod 11 = 5,
                // which matches the last digit. A remainder of 10 is accepted only with a last
                // digit of 0.
                if (controlSum % 11 == 10 && x8 == 0)
                {
                    return true;
                }
                else if (controlSum % 11 != x8)
                {
                    return false;
                }

            }

            if (regon.Length == 14)
            {
                x = Convert.ToInt32(regon.Substring(0, 1));
                x1 = Convert.ToInt32(regon.Substring(1, 1));
                x2 = Convert.ToInt32(regon.Substring(2, 1));
                x3 = Convert.ToInt32(regon.Substring(3, 1));
                x4 = Convert.ToInt32(regon.Substring(4, 1));
                x5 = Convert.ToInt32(regon.Substring(5, 1));
                x6 = Convert.ToInt32(regon.Substring(6, 1));
                x7 = Convert.ToInt32(regon.Substring(7, 1));
                x8 = Convert.ToInt32(regon.Substring(8, 1));
                x9 = Convert.ToInt32(regon.Substring(9, 1));
                x10 = Convert.ToInt32(regon.Substring(10, 1));
                x11 = Convert.ToInt32(regon.Substring(11, 1));
                x12 = Convert.ToInt32(regon.Substring(12, 1));
                x13 = Convert.ToInt32(regon.Substring(13, 1));

                // The fifth digit (x4) has no term, so it does not affect the sum, and the tenth
                // digit (x9) has weight 1.
                controlSum = x * 2 + x1 * 4 + x2 * 8 + x3 * 5 + x5 * 9 + x6 * 7 + x7 * 3 + x8 * 6 + x9 + x10 * 2 + x11 * 4 + x12 * 8;
                if (controlSum % 11 == 10 && x13 == 0)
                {
                    return true;
                }
                else if (controlSum % 11 != x13)
                {
                    return false;
                }
            }

            // Reached for any length other than 7, 9 or 14, and whenever the check digit matches.
            return true;
        }  
    }
}

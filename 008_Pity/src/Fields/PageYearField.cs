/*
 * A grid field for entering a year. Its pattern accepts exactly four digits starting with 19 or
 * 20, so 1900–2099, and the message tells the user that range and that Esc leaves the editor.
 */
using System.Drawing;
using Pity.Base;
using Pity.Base.Documents;

namespace Pity.Fields
{
    public class PageYearField : PageGridField
    {
        public PageYearField()
            : base("^(19|20)[0-9][0-9]$")
        {
            m_type = Field.FieldType.Year;
            m_strValidationErrorMessage = "Wpisz rok pomiędzy 1900 a 2099\n\nAby wyjść naciśnij klawisz Esc";
        }

        public PageYearField(Document doc, RectangleF r, Page p) 
            : base(doc, r, p, "^(19|20)[0-9][0-9]$")
        {
            m_type = Field.FieldType.Year;
            m_strValidationErrorMessage = "Wpisz rok pomiędzy 1900 a 2099\n\nAby wyjść naciśnij klawisz Esc";
        }

        /// <summary>
        /// Passes an empty pattern to the base class instead of the year pattern, while the field
        /// type and message stay the same as in the other constructors.
        /// </summary>
        public PageYearField(Document doc, RectangleF r, Page p, bool validate)
            : base(doc, r, p, "")
        {
            m_type = Field.FieldType.Year;
            m_strValidationErrorMessage = "Wpisz rok pomiędzy 1900 a 2099\n\nAby wyjść naciśnij klawisz Esc";
        }
    }
}

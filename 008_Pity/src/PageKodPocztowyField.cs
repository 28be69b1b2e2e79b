/*
 * Edits a postal code in a text field whose input mask accepts up to two digits, a dash and up to
 * three digits, with its own prompt when validation fails.
 */
using System.Drawing;
using System.Windows.Forms;

using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Documents;
using Pity.Base.Dialogs;
using PdfSharp.Drawing;

namespace Pity {
    public class PageKodPocztowyField : PageTextField {
        public PageKodPocztowyField(Document doc, RectangleF r, Base.Page p) : base(doc, r, p, 6, Field.Kategoria.KodPocztowy) {
            m_strValidationErrorMessage = "Wpisz kod pocztowy\n\nAby wyjść naciśnij klawisz Esc";
            m_txt.Properties.Mask.EditMask = "\\d?\\d?-\\d?\\d?\\d?";
            m_txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
        }

        public override void SetValue(object v) {
            base.SetValue(v);
        }
    }
}

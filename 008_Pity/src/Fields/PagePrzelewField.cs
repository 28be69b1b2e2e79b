/*
 * Holds transfer details as a plain string in a grid field, with an empty pattern and its own
 * character spacing.
 */
using System;
using Pity.Base.Documents;
using System.Drawing;
using Pity.Base;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Windows.Forms;
using Pity.Base.Controls;

namespace Pity.Fields
{
    ///<summary>
    ///Pole służące do przechowywania danych przelewu
    ///</summary>
    public class PagePrzelewField : PageGridField
    {
        public PagePrzelewField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, @"")
        {
            m_type = FieldType.String;
        }

        protected override float GetCharOffset(float scale)
        {
            // Spacing is 28 units divided by scale, so at scale 2 it is 14.
            return 28 / scale;
        }
    }
}

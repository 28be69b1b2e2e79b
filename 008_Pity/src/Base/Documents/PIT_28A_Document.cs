/*
 * Builds a one-page PIT-28A form and reports missing entries. DocumentNew places named fields at
 * fixed coordinates: 1 and 2 at the top, a short person block from 3, free-text fields 6 and 7,
 * then currency fields 8 to 22 in four rows. DisplayWarningMessages clears and then re-raises
 * messages for fields 8, 6 and 7, using IsNajem to decide whether an empty field 7 counts as an
 * error. Validate refreshes and validates the linked master document, if there is one, before
 * validating this one.
 */
using System;

using System.Drawing;

using System.Windows.Forms;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_28A_Document : Document
    {
        public PIT_28A_Document(Pity.Base.Documents.Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\pit-28A.pdf";
            m_docType = Pit.Types.DocType.Pit28A;
        }
        
        /// <summary>
        /// Each message is first reset with ErrorNONE and empty text, so a condition that no longer
        /// holds leaves no stale message behind.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
            UpdateErrorMessage(Pit.Types.WarningType.ErrorNONE, "8", "");
            if (IsAllEmpty(8, 21)) {
                UpdateErrorMessage(Pit.Types.WarningType.WarningWarningRules, "8", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-28A");
            }
            PageField field = GetField("6");
            UpdateErrorMessage(Pit.Types.WarningType.ErrorNONE, field.Name, "");
            if (field.IsEmpty()) {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, field.Name, "Wpisz rodzaj prowadzonej działalności");
            }
            field = GetField("7");
            UpdateErrorMessage(Pit.Types.WarningType.ErrorNONE, field.Name, "");
            // An empty field 7 is accepted only when IsNajem reports that field 14 is the only
            // non-zero amount.
            if (field.IsEmpty() && !IsNajem()) {
                UpdateErrorMessage(Pit.Types.WarningType.WarningErrorRules, field.Name, "Wpisz miejsce prowadzonej działalności - NIE DOTYCZY PODATNIKÓW OSIAGAJACYCH PRZYCHODY Z NAJMU LUB DZIERMAWY");
            }
        }
        
        public override void Validate(PageField pf)
        {
            // UpdateFromChilds runs before the master's Validate(null), so the master is checked
            // after pulling from its child documents. Without a master, only this document is
            // validated.
            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null);
            }
            PageField field = GetField("7");
            UpdateErrorMessage(Pit.Types.WarningType.ErrorNONE, "1", "");
            base.Validate(pf);
        }

        public override void DocumentNew()
        {
            int index = 0;
            float col1X = 270f;
            float col2X = 388f;
            float col3X = 505f;
            float col4X = 627f;
            float col5X = 747f;
            float col6X = 868f;
            float col7X = 986f;
            float colWidth = 110f;
            float dy = 46.6f;
            int n = 45;
            float y = 534f;
            Page page = new Page(this, index++);
            #region Podatnik.Nip
            page.AddNipPeselField("1", new System.Drawing.Rectangle(199, 93, 329, 26)).Tag = "Podatnik.Nip";
            #endregion
            PageField field = page.AddYearField("2", new System.Drawing.Rectangle(444, 326, 124, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;

            n = 3;
            // AddShortPodatnikData takes names from 3 by ref; fields 6 and 7 are named literally
            // afterwards.
            AddShortPodatnikData(page, ref n, 104, 462);
            #region Field6
            page.AddTextField("6", new System.Drawing.Rectangle(106, 610, 990, 26));
            #endregion
            #region Field7
            page.AddTextField("7", new System.Drawing.Rectangle(106, 750, 990, 26));
            #endregion
            // Currency names restart at 8. The first row takes 8 to 13 in columns 2 to 7, field 14
            // sits alone in column 4, and 15 sits alone in column 1. The last row takes 16 to 22
            // across columns 1 to 7. The rows stand at 1100, 1194, 1264 and 1358.
            n = 8;
            y = 1100f;
            dy = 94f;

            #region Field13
            page.AddCurrencyField((n++).ToString(), new RectangleF(col2X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col3X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col4X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col5X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col6X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col7X, y, colWidth, 26f));
            #endregion
            y += dy;
            #region Field16
            page.AddCurrencyField((n++).ToString(), new RectangleF(col4X, y, colWidth, 26f));
            #endregion
            y += 70f;
            #region Field17.3
            page.AddCurrencyField((n++).ToString(), new RectangleF(col1X, y, colWidth, 26f));
            #endregion
            y += dy;
            #region Field18
            page.AddCurrencyField((n++).ToString(), new RectangleF(col1X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col2X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col3X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col4X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col5X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col6X, y, colWidth, 26f));
            page.AddCurrencyField((n++).ToString(), new RectangleF(col7X, y, colWidth, 26f));
            #endregion
            m_pages.Add(page);
        }
        
        /// <summary>
        /// Returns true only when field 14 is non-zero and every other field from 8 to 20 is zero.
        /// For example, 14 = 500 with the rest 0 gives true, but adding 9 = 100 gives false.
        /// </summary>
        private bool IsNajem()
        {
            bool result = false;

            if (Convert.ToDecimal(GetField("14").Value) != 0)
            {
                result = true;
            }

            for (int i = 8; i <= 20; i++)
            {
                if (i == 14)
                {
                    // Stepping past 14 here makes the check below read field 15, so 14 is the one
                    // field the loop leaves out.
                    i++;
                }
                if (Convert.ToDecimal(this.GetField(i.ToString()).Value) != 0)
                {
                    result = false;
                    break;
                }
            }

            return result;
        }
    }
}

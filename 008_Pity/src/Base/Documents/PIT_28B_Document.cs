/*
 * Defines a two-page form document bound to the pit-28B PDF, made of two identical company blocks
 * plus a row of combined results. DocumentNew builds the pages and names each field with a running
 * number in placement order: the taxpayer fields on page one, the first block at 7–35, then on
 * page two the second block at 36–64 and the combined fields 65–76. Validate recomputes every
 * derived field from the user's entries, pushes the result to the master document when one is
 * attached, and then calls the base validation. DisplayWarningMessages checks that each block that
 * has been started also has its NIP and share fields filled.
 */
using Pit.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pit.Types;

namespace Pity.Base.Documents {
    /// <summary>
    /// Fields are named by the decimal numbers assigned in DocumentNew, and Validate and
    /// DisplayWarningMessages refer to fields by those same numbers. Renumbering the layout
    /// therefore changes what both methods read and write.
    /// </summary>
    public class  PIT_28B_Document : Document {

           /// <summary>
           /// Both arguments go straight to the base constructor, which receives them unchanged.
           /// The constructor only sets the relative PDF path and the document type.
           /// </summary>
           public PIT_28B_Document( Documents docs, bool bPodatnik) : base( docs, bPodatnik) {
              m_pdfName = "Pdf\\pit-28B.pdf";
              m_docType = DocType.PIT_28B;
           }

          protected override void DisplayWarningMessages() {
              base.DisplayWarningMessages();
             
              // The field 7 warning is reset before the check, so a message from an earlier run
              // does not linger once the condition below no longer holds.
              UpdateErrorMessage(WarningType.NONE, "7", "");
              // The warning appears only when both header ranges, 7–10 and 36–39, are empty. The
              // twelve-column entries are not part of this check.
              if (IsAllEmpty(7, 10) && IsAllEmpty(36, 39)) {
                  UpdateErrorMessage(WarningType.NORMAL, "7", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-28B");
              }

              PageField nf = GetField("7");
              ClearErrorMessage(8, 8);
              // A filled name field 7 makes the company NIP in 8 and the taxpayer's revenue share
              // in 9 required. Each empty one gets a CANT_BE_EMPTY_FIELD message under its own
              // field name.
              if (!nf.IsEmpty()) {
                  nf = GetField("8");
                  if (nf.IsEmpty()) UpdateErrorMessage(WarningType.CANT_BE_EMPTY_FIELD, nf.Name, "Podaj NIP spółki");
                  nf = GetField("9");
                  if (nf.IsEmpty()) UpdateErrorMessage(WarningType.CANT_BE_EMPTY_FIELD, nf.Name, "Podaj udział podatnika w przychodach");
              }


              nf = GetField("36");
              ClearErrorMessage(37, 37);
              // The same rule applies to the second block: a filled field 36 requires fields 37
              // and 38.
              if (!nf.IsEmpty()) {
                  nf = GetField("37");
                  if (nf.IsEmpty()) UpdateErrorMessage(WarningType.CANT_BE_EMPTY_FIELD, nf.Name, "Podaj NIP spółki");
                  nf = GetField("38");
                  if (nf.IsEmpty()) UpdateErrorMessage(WarningType.CANT_BE_EMPTY_FIELD, nf.Name, "Podaj udział podatnika w przychodach");
              }

          }

        public override void Validate(PageField pf)
        {
            Document d = this;          
            // zero holds 0.01 and turns the percent in fields 9 and 38 into a fraction, so a share
            // of 25 acts as 0.25.
            decimal zero = (decimal)1 / 100;

             // Field 10 totals the twelve entries 11–22. It must be computed before field 23,
             // which reads it.
             d["10"] = d["11"] + d["12"] + d["13"] + d["14"] + d["15"] + d["16"] + d["17"] + d["18"] + d["19"] + d["20"] + d["21"] + d["22"];
             // Field 23 is the taxpayer's part of the block total. For example, a share of 25 and
             // a total of 4800 give 0.01 × 25 × 4800 = 1200.
             d["23"] = d["9"] * d["10"] * zero; d["23"] = zero * d["9"] * d["10"];

             // Fields 24–35 apply the same share to each of 11–22 in order, so field 24 reads 11
             // and field 35 reads 22. For example, a share of 25 and 1000 in field 11 give 250 in
             // field 24.
             d["24"] = zero * d["9"] * d["11"];
             d["25"] = zero * d["9"] * d["12"];
             d["26"] = zero * d["9"] * d["13"];
             d["27"] = zero * d["9"] * d["14"];
             d["28"] = zero * d["9"] * d["15"];
             d["29"] = zero * d["9"] * d["16"];
             d["30"] = zero * d["9"] * d["17"];
             d["31"] = zero * d["9"] * d["18"];
             d["32"] = zero * d["9"] * d["19"];
             d["33"] = zero * d["9"] * d["20"];
             d["34"] = zero * d["9"] * d["21"];
             d["35"] = zero * d["9"] * d["22"];


             // The second block repeats the pattern shifted by 29. Field 39 totals 40–51, field 52
             // is the field 38 share of 39, and fields 53–64 are the field 38 share of each of
             // 40–51.
             d["39"] = d["40"] + d["41"] + d["42"] + d["43"] + d["44"] + d["45"] + d["46"] + d["47"] + d["48"] + d["49"] + d["50"] + d["51"];
             d["52"] = d["38"] * d["39"] * zero; d["52"] = zero * d["38"] * d["39"];

             d["53"] = zero * d["38"] * d["40"];
             d["54"] = zero * d["38"] * d["41"];
             d["55"] = zero * d["38"] * d["42"];
             d["56"] = zero * d["38"] * d["43"];
             d["57"] = zero * d["38"] * d["44"];
             d["58"] = zero * d["38"] * d["45"];
             d["59"] = zero * d["38"] * d["46"];
             d["60"] = zero * d["38"] * d["47"];
             d["61"] = zero * d["38"] * d["48"];
             d["62"] = zero * d["38"] * d["49"];
             d["63"] = zero * d["38"] * d["50"];
             d["64"] = zero * d["38"] * d["51"];

             // Fields 65–76 add the two blocks' per-column shares in pairs, from 24+53 through
             // 35+64, so they must come after both blocks. For example, 250 in field 24 and 100 in
             // field 53 give 350 in field 65.
             d["65"] = d["24"] + d["53"];
             d["66"] = d["25"] + d["54"];
             d["67"] = d["26"] + d["55"];
             d["68"] = d["27"] + d["56"];
             d["69"] = d["28"] + d["57"];
             d["70"] = d["29"] + d["58"];
             d["71"] = d["30"] + d["59"];
             d["72"] = d["31"] + d["60"];
             d["73"] = d["32"] + d["61"];
             d["74"] = d["33"] + d["62"];
             d["75"] = d["34"] + d["63"];
             d["76"] = d["35"] + d["64"];
             
            // This runs only for a document attached to a master. The master pulls this document's
            // freshly computed values through UpdateFromChilds and then revalidates with no
            // changed field, so this step has to follow all the computations above.
            if (m_masterDocument != null) {
                m_masterDocument.UpdateFromChilds(); 
                m_masterDocument.Validate(null);
            }

            // Field 6 is read-only in the layout and gets its value here from SetFieldChildCount,
            // just before the base validation runs last.
            SetFieldChildCount("6");
            base.Validate(pf);
        }


         

        /// <summary>
        /// Both pages are built by placing fields at fixed coordinates matching the PDF. The
        /// counter n both names each field and sets its order, so adding or removing a field shifts
        /// every later number that Validate and DisplayWarningMessages use.
        /// </summary>
        public override void DocumentNew() {
            // na is the page index passed to each new Page and is incremented after every use.
            int na = 0;

            float col1X = 104;
            float col2X = 271;
            float col3X = 439;
            float col4X = 605;
            float col5X = 775;
            float col6X = 942;

            float colWidth = 480;

            // rowStep is the usual vertical gap between rows, and rowb is the running top
            // coordinate advanced after each row.
            float rowStep = 46.6f;
             int n = 3;
           
            
            var rowb = 534f;

            Page page = new Page(this, na++);
            page.AddNipField("1", new Rectangle(200, 93, 329, 26)).Tag = "Podatnik.Nip";
           
            page.AddYearField("2", new Rectangle(507, 231, 124, 26)).Attribute = Field.FieldAttribute.ReadOnly;
            
            // AddShortPodatnikData takes n by reference, starting at 3, and places its fields from
            // the given coordinates.
            AddShortPodatnikData(page, ref n, 106, 370);
            page.AddNumberRightField("6", (new Rectangle(567, 465, 50, 26))).Attribute = Field.FieldAttribute.ReadOnly;

            // n is reset to 7 so the first company block always starts at field 7, whatever value
            // the helper left in n.
            n = 7;
            rowb = 608f;
            // The first block header is a full-width text field 7, a NIP field 8, a percent field
            // 9 and the currency total 10. The larger advances of 89 and 94 step over printed text
            // between those boxes.
            page.AddTextField(String.Format("{0}", n++), new RectangleF(col1X, rowb, 990, 26));
            rowb += 89;
            page.AddNipField(String.Format("{0}", n++), new RectangleF( col3X, rowb, 329, 26));
            rowb += rowStep;
            page.AddPercentField(String.Format("{0}", n++), new RectangleF( col5X, rowb, 290, 26)); 
            rowb += rowStep;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, 320, 26));
            rowb += 94;

            // The monthly grids use six columns at col1X-col6X, each colWidth wide. The months run in two
            // rows of six.
            colWidth = 155;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col6X, rowb, colWidth, 26));
            // This row sits 3 units higher than the rowStep spacing so it lines up with the printed
            // boxes.
            rowb += rowStep - 3;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col6X, rowb, colWidth, 26));
            rowb += rowStep;
            // Field 23 is a single wider box under column five. The shares 24–29 and 30–35 then
            // follow in the same six-column grid.
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, 320, 26));


            rowb += 89;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col6X, rowb, colWidth, 26));
            rowb += rowStep - 2;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col1X, rowb, colWidth, 26)); 
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col2X, rowb, colWidth, 26)); 
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col3X, rowb, colWidth, 26)); 
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col4X, rowb, colWidth, 26)); 
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, colWidth, 26)); 
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col6X, rowb, colWidth, 26)); 
            
            // Page one is added before page two is built, so m_pages keeps the same order as na.
            m_pages.Add(page);
            
            page = new Page(this, na++);

            // Page two's columns sit a few units left of page one's, and its rows start again near
            // the top at 143. Numbering continues at 36 and follows the same pattern as the first
            // block.
            col1X = 98;
            col2X = 266;
            col3X = 431;
            col4X = 600;
            col5X = 768;
            col6X = 934;
            rowb = 143;
            colWidth = 480;

            page.AddTextField(String.Format("{0}", n++), new RectangleF(col1X, rowb, 990, 26));
            rowb += 87;
            page.AddNipField(String.Format("{0}", n++), new RectangleF( col3X, rowb, 329, 26));
            rowb += rowStep;
            page.AddPercentField(String.Format("{0}", n++), new RectangleF( col5X, rowb, 290, 26));
            rowb += rowStep;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, 320, 26));
            rowb += 93;

            colWidth = 155;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col6X, rowb, colWidth, 26));
            rowb += rowStep;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF(col6X, rowb, colWidth, 26));
            rowb += rowStep;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, 320, 26));


            rowb += 93;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col6X, rowb, colWidth, 26));

            rowb += rowStep;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col6X, rowb, colWidth, 26));


            // The 245-unit advance skips printed content before the combined rows 65–70 and 71–76.
            rowb += 245;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col6X, rowb, colWidth, 26));

            rowb += rowStep + 45;
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col1X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col2X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col3X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col4X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col5X, rowb, colWidth, 26));
            page.AddCurrencyField(String.Format("{0}", n++), new RectangleF( col6X, rowb, colWidth, 26));
            
            m_pages.Add(page);

            // The computed fields are marked read-only so they hold only Validate's values: 24–35,
            // 53–64 and 65–76 by range, and the totals and total shares 10, 23, 39 and 52 by name.
            SetFieldAttribute(24, 35, Field.FieldAttribute.ReadOnly);

            SetFieldAttribute(53, 64, Field.FieldAttribute.ReadOnly);
            SetFieldAttribute(65, 76, Field.FieldAttribute.ReadOnly);

            string[] names = { "10", "23", "39", "52" };
            SetReadOnlyFieldAttribute(names);
        }
    }
}

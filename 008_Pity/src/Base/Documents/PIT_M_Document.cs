/*
 * Defines the PIT-M attachment form. DocumentNew lays out one page of currency fields over the PDF
 * template and names them with consecutive numbers. Validate recomputes the derived cells from the
 * entered amounts and writes the grand totals into a PIT-3 master document. DisplayWarningMessages
 * flags an empty form and any row whose dependent amount is filled while its income is empty. The
 * arithmetic in Validate depends on the order in which DocumentNew hands out field names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Declares no fields of its own; it sets the path, type, page and field members it inherits
    /// from Document.
    /// </summary>
    public class PIT_M_Document : Document
    {
        /// <summary>
        /// Ties the form to its PDF template and to DocType.PIT_M; bPodatnik is passed straight to
        /// the base.
        /// </summary>
        public PIT_M_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\pit-M.pdf";
            m_docType = DocType.PIT_M;
        }

        /// <summary>
        /// Each of the eight row checks first resets the message on the income field, then marks it
        /// RED only when the paired fifth-column field is filled and the income field is empty.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            // The base warnings come first, and the checks below then update messages on this
            // form's income fields.
            base.DisplayWarningMessages();

            // Inicjalizacja.
            UpdateErrorMessage((WarningType)(-1), "6", "");

            // Zostawienie pustego PIT-M.
            if (IsAllEmpty("6", "9", "14", "19", "28", "31", "36", "41"))
                UpdateErrorMessage(WarningType.FILL, "6", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-M");

            // A filled field 8 needs income in field 6.
            PageField pf = GetField("8");

            UpdateErrorMessage((WarningType)(-1), "6", "");

            if (!pf.IsEmpty())
            {
                pf = GetField("6");

                // pf was reassigned from field 8 to field 6, so pf.Name puts the RED message on
                // the income cell rather than on the filled one.
                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.RED, pf.Name, "Należy wpisać kwotę dochodu w pozycji 6");
            }

            // A filled field 13 needs income in field 9.
            pf = GetField("13");

            // The income field's message is reset with an empty text before the check, so an entry
            // corrected since the last run no longer shows its old warning.
            UpdateErrorMessage((WarningType)(-1), "9", "");

            if (!pf.IsEmpty())
            {
                pf = GetField("9");

                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.RED, pf.Name, "Należy wpisać kwotę dochodu w pozycji 9");
            }

            // A filled field 18 needs income in field 14.
            pf = GetField("18");

            UpdateErrorMessage((WarningType)(-1), "14", "");

            if (!pf.IsEmpty())
            {
                pf = GetField("14");

                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.RED, pf.Name, "Należy wpisać kwotę dochodu w pozycji 14");
            }

            // A filled field 23 needs income in field 19.
            pf = GetField("23");

            UpdateErrorMessage((WarningType)(-1), "19", "");

            if (!pf.IsEmpty())
            {
                pf = GetField("19");

                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.RED, pf.Name, "Należy wpisać kwotę dochodu w pozycji 19");
            }

            // A filled field 30 needs income in field 28.
            pf = GetField("30");

            UpdateErrorMessage((WarningType)(-1), "28", "");

            if (!pf.IsEmpty())
            {
                pf = GetField("28");

                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.RED, pf.Name, "Należy wpisać kwotę dochodu w pozycji 28");
            }

            // A filled field 35 needs income in field 31.
            pf = GetField("35");

            UpdateErrorMessage((WarningType)(-1), "31", "");

            if (!pf.IsEmpty())
            {
                pf = GetField("31");

                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.RED, pf.Name, "Należy wpisać kwotę dochodu w pozycji 31");
            }

            // A filled field 40 needs income in field 36.
            pf = GetField("40");

            UpdateErrorMessage((WarningType)(-1), "36", "");

            if (!pf.IsEmpty())
            {
                pf = GetField("36");

                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.RED, pf.Name, "Należy wpisać kwotę dochodu w pozycji 36");
            }

            // A filled field 45 needs income in field 41.
            pf = GetField("45");

            UpdateErrorMessage((WarningType)(-1), "41", "");

            if (!pf.IsEmpty())
            {
                pf = GetField("41");

                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.RED, pf.Name, "Należy wpisać kwotę dochodu w pozycji 41");
            }
        }

        /// <summary>
        /// Recomputes every derived cell on each call, whichever field pf names; pf is only passed
        /// on to the base validation at the end.
        /// </summary>
        public override void Validate(PageField pf)
        {
            Document doc = this;

            // Row 1 of the first table has no cost cell, so 7 copies 6. In the other rows the
            // third column is income minus costs and the fourth is costs minus income: 9 = 1000
            // and 10 = 300 give 11 = 700 and 12 = -300 as computed here.
            doc["7"] = doc["6"];
            doc["11"] = doc["9"] - doc["10"];
            doc["16"] = doc["14"] - doc["15"];
            doc["21"] = doc["19"] - doc["20"];

            doc["12"] = doc["10"] - doc["9"];
            doc["17"] = doc["15"] - doc["14"];
            doc["22"] = doc["20"] - doc["19"];
            // The total row 24–27 sums each column; 26 reads 7, 11, 16 and 21, so those
            // assignments must stay above it.
            doc["24"] = doc["6"] + doc["9"] + doc["14"] + doc["19"];
            doc["25"] = doc["10"] + doc["15"] + doc["20"];
            doc["26"] = doc["7"] + doc["11"] + doc["16"] + doc["21"];
            doc["27"] = doc["8"] + doc["13"] + doc["18"] + doc["23"];

            // The second table repeats the same scheme on 28–45, with 29 copying 28 and the totals
            // in 46–49.
            doc["29"] = doc["28"];
            doc["33"] = doc["31"] - doc["32"];
            doc["38"] = doc["36"] - doc["37"];
            doc["43"] = doc["41"] - doc["42"];

            doc["34"] = doc["32"] - doc["31"];
            doc["39"] = doc["37"] - doc["36"];
            doc["44"] = doc["42"] - doc["41"];
            doc["46"] = doc["28"] + doc["31"] + doc["36"] + doc["41"];
            doc["47"] = doc["32"] + doc["37"] + doc["42"];
            doc["48"] = doc["29"] + doc["33"] + doc["38"] + doc["43"];
            doc["49"] = doc["30"] + doc["35"] + doc["40"] + doc["45"];

            // The second table's totals are halved before they are added to the first table's: 48
            // = 1000 and 26 = 400 give 50 = 500 and 52 = 900.
            doc["50"] = doc["48"] / 2;
            doc["51"] = doc["49"] / 2;
            doc["52"] = doc["26"] + doc["50"];
            doc["53"] = doc["27"] + doc["51"];

            // Update parent document
            Document parent = null;
            // Without a master, only this form is recomputed. A master of a type other than PIT_3
            // gets no values, but it is still revalidated.
            if (m_masterDocument != null)
            {
                parent = m_masterDocument;

                DocType type = m_masterDocument.DocType;
                // Update file PIT-3.
                if (type == DocType.PIT_3)
                {
                    // Podatnik sends the totals to 145/147 and, unless the spouses file jointly
                    // (then the spouse's PIT/M fills them), zeroes 146/148. The other branch
                    // writes only 146/148 and leaves 145/147 unchanged.
                    if (Podatnik)
                    {
                        parent["145"] = doc["52"];
                        parent["147"] = doc["53"];
                        if (!parent.IsRazem)
                        {
                            parent["146"] = 0;
                            parent["148"] = 0;
                        }
                    }
                    else
                    {
                        parent["146"] = doc["52"];
                        parent["148"] = doc["53"];
                    }
                }

                // Runs after the writes, so the parent recomputes with the new 145–148 values; it
                // receives null rather than one of its own fields.
                parent.Validate(null);
            }

            base.Validate(pf);
        }

        /// <summary>
        /// Adds one five-by-five grid row by row. bVisible has one entry per cell, and a 0 skips
        /// the cell without using a name. Columns sit at x 353, 504, 644, 802 and 955; the third
        /// and fourth are read-only, and the fifth uses the short currency field. kName and cell
        /// are passed by ref, so names carry on after the call.
        /// </summary>
        private static void AddTable(Page p, ref int kName, ref int cell, float y, float cy, int[] bVisible)
        {
            for (int i = 0; i < 5; ++i)
            {
                string txt = "";

                if (bVisible[cell++] > 0)
                {
                    txt = string.Format("{0}", kName++);
                    // A value of 1 puts the field on row i, and each extra unit moves it one row
                    // pitch lower. For example, y = 692, cy = 46.6, i = 2 and a value of 1 give
                    // 785.2, truncated to 785.
                    float height = y + cy * i + cy * (bVisible[cell - 1] - 1);
                    p.AddCurrencyField(txt, new Rectangle(353, (int)height, 142, 26));
                }

                if (bVisible[cell++] > 0)
                {
                    txt = string.Format("{0}", kName++);
                    float height = y + cy * i + cy * (bVisible[cell - 1] - 1);
                    p.AddCurrencyField(txt, new Rectangle(504, (int)height, 133, 26));
                }

                if (bVisible[cell++] > 0)
                {
                    txt = string.Format("{0}", kName++);
                    float height = y + cy * i + cy * (bVisible[cell - 1] - 1);
                    p.AddCurrencyField(txt, new Rectangle(644, (int)height, 142, 26)).Attribute = Field.FieldAttribute.ReadOnly;
                }

                if (bVisible[cell++] > 0)
                {
                    txt = string.Format("{0}", kName++);
                    float height = y + cy * i + cy * (bVisible[cell - 1] - 1);
                    p.AddCurrencyField(txt, new Rectangle(802, (int)height, 142, 26)).Attribute = Field.FieldAttribute.ReadOnly;
                }

                if (bVisible[cell++] > 0)
                {
                    txt = string.Format("{0}", kName++);
                    float height = y + cy * i + cy * (bVisible[cell - 1] - 1);
                    p.AddShortCurrencyField(txt, new Rectangle(955, (int)height, 142, 26));
                }
            }
        }

        public override void DocumentNew()
        {
            // Strona 1
            int pageCount = 0;

            float y = 46.6F;
            int kName = 3;
            int cell = 0;

            float height = 534F;

            // The mask has 25 entries, five per row, and 22 of them are nonzero, so each table
            // consumes 22 names. Counting from 6, row 1 yields 6, 7, 8, rows 2–4 yield 9–23 and
            // row 5 yields 24–27, which are the cells Validate reads.
            int[] tabVisible1 = {
                                    1,  0,  1,  0,  1,  1,  1,  1,  1,  1,
                                    1,  1,  1,  1,  1,  1,  1,  1,  1,  1,
                                    1,  1,  1,  0,  1,
                            };


            Page newPage = new Page(this, pageCount++);

            newPage.AddNipPeselField("1", new Rectangle(170, 91, 329, 26));

            newPage.AddYearField("2", new Rectangle(638, 275, 124, 26)).Attribute = Field.FieldAttribute.ReadOnly;

            // kName is passed by ref, so the table names start where the taxpayer data fields
            // leave off.
            AddShortPodatnikData(newPage, ref kName, 107, 420);

            cell = 0;
            height = 692F;
            // y (46.6) serves as the row pitch and height as the table's top edge, 692.
            AddTable(newPage, ref kName, ref cell, height, y, tabVisible1);

            height += 400F;
            cell = 0;
            // Resetting cell and reusing the same mask gives the second table the same shape and
            // the next 22 names, with its top at 1092.
            AddTable(newPage, ref kName, ref cell, height, y, tabVisible1);

            // Fields 50 and 51 have a fixed y of 1326 and share x with the grid's third and fifth
            // columns.
            newPage.AddCurrencyField("50", new RectangleF(644.0F, 1326.0F, 133.0F, 26.0F));
            newPage.AddCurrencyField("51", new RectangleF(955.0F, 1326.0F, 142.0F, 26.0F));

            height += 350F;
            // height is now 1092 + 350 = 1442 for the grand-total pair 52 and 53.
            newPage.AddCurrencyField("52", new RectangleF(688.0F, height, 200.0F, 26.0F));
            newPage.AddCurrencyField("53", new RectangleF(898.0F, height, 200.0F, 26.0F));

            m_pages.Add(newPage);

            // Marks 24 through 27, the first table's total row, read-only.
            SetFieldAttribute(24, 27, Field.FieldAttribute.ReadOnly);

            List<string> addFields = new List<string>();

            addFields.Add("6"); addFields.Add("8");
            addFields.Add("9"); addFields.Add("11");
            addFields.Add("13"); addFields.Add("14");
            addFields.Add("15"); addFields.Add("18");
            addFields.Add("19"); addFields.Add("20");
            addFields.Add("23");

            List<string> subFields = new List<string>();

            // Passes eleven field names from rows 1–4 of the first table, together with an empty
            // second list.
            AddingSumator(addFields, subFields);

            SetNipTag();
        }
    }
}
